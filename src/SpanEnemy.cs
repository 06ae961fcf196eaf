/*
 * Spawns a fixed set of enemy prefabs for each of fifteen levels. Each static spawnLevelN method
 * first sets movePlayer.z to zero and then, line by line, loads a prefab from a Resources folder
 * by name ("Enemy", "Enemy1" through "Enemy4") and instantiates it at a hard-coded world position
 * with no rotation. The methods share no state with each other and return nothing. The objects
 * created are not stored, so finding or removing them later has to happen elsewhere. Calling a
 * method twice, or two methods in a row, adds another full set on top of whatever is already in
 * the scene.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Derives from MonoBehaviour, but every spawn method is static, so callers invoke them through the
/// class name and need no instance of this component. Instantiate here resolves to the static
/// Object.Instantiate inherited through MonoBehaviour.
/// </summary>
public class SpanEnemy : MonoBehaviour {

	private int level;

	/// <summary>
	/// Level 1 is the smallest set, with five spawns: four "Enemy" and one "Enemy2". As in every
	/// spawn method, movePlayer.z is zeroed before any enemy is created.
	/// </summary>
	public static void spawnLevel1(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		// Resources.Load looks the name up in the project's Resources folders, without a file
		// extension. If no asset has that name it returns null, Instantiate then throws, and the
		// method stops, so the remaining spawns below never happen.
		Instantiate (Resources.Load ("Enemy"), new Vector3 (372, 1.98f, 142.83f), Quaternion.identity);
		// Each line calls Resources.Load again for its own prefab instead of reusing an earlier
		// reference. Quaternion.identity means no rotation, so every enemy keeps its prefab's own
		// default orientation.
		Instantiate (Resources.Load ("Enemy"), new Vector3 (411, 1.98f, 143.83f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (411, 1.98f, 166.42f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (344.6f, 1.98f, 135.01f), Quaternion.identity);
		// Every level that spawns "Enemy2" puts it at this same point, (360.6, 2.0, 186.7). Levels
		// 6, 8, 9, 10 and 11 leave it out.
		Instantiate (Resources.Load ("Enemy2"), new Vector3 (360.6f, 2.0f, 186.7f), Quaternion.identity);





	}

	/// <summary>
	/// Level 2 repeats level 1's four "Enemy" positions in the same order. It then adds two
	/// "Enemy1" and the first "Enemy3", for eight spawns in all.
	/// </summary>
	public static void spawnLevel2(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy"), new Vector3 (372, 1.98f, 142.83f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (411, 1.98f, 143.83f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (411, 1.98f, 166.42f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (344.6f, 1.98f, 135.01f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (323.6f, 1.98f, 129.6f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (388.6f, 1.98f, 133.17f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy2"), new Vector3 (360.6f, 2.0f, 186.7f), Quaternion.identity);
		// "Enemy3" appears only in levels 2, 7 and 8, and always at (316.7068, 2.0, 66.24805).
		Instantiate (Resources.Load ("Enemy3"), new Vector3 (316.7068f, 2.0f, 66.24805f), Quaternion.identity);

	}

	/// <summary>
	/// Level 3 has nine spawns. Three "Enemy" points carry over from levels 1 and 2: (411, 1.98,
	/// 143.83), (411, 1.98, 166.42) and (344.6, 1.98, 135.01). The first point moves from (372,
	/// 1.98, 142.83) to (353.67, 1.98, 141.07).
	/// </summary>
	public static void spawnLevel3(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy"), new Vector3 (353.67f, 1.98f, 141.07f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (411, 1.98f, 143.83f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (411, 1.98f, 166.42f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (344.6f, 1.98f, 135.01f), Quaternion.identity);
		// This spawn and the "Enemy" two lines below use Y 4.0 rather than 1.98. In X and Z they
		// are about 5.2 units apart: dx is 4.84 and dz is 1.82.
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (357.9f, 4.0f, 151.17f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (388.6f, 1.98f, 133.17f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (353.06f, 4.0f, 152.99f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (292.2f, 1.9f, 148.6f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy2"), new Vector3 (360.6f, 2.0f, 186.7f), Quaternion.identity);
	}

	/// <summary>
	/// Level 4 has nine spawns. None of its "Enemy" or "Enemy1" positions matches a point from
	/// levels 1 to 3; only the "Enemy2" point is shared.
	/// </summary>
	public static void spawnLevel4(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (389.11f, 1.98f, 148.97f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (362f, 1.98f, 133.8f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (440f, 1.98f, 133.8f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (415.8f, 1.98f, 153.1f), Quaternion.identity);
		// Y values such as 7.1056 here are used exactly as written. Any change to the scene
		// geometry around these points means editing the literals by hand.
		Instantiate (Resources.Load ("Enemy"), new Vector3 (288.45f, 7.1056f, 184.68f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (373.88f, 1.98f,73.4f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (343.53f, 1.98f, 144.18f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (423.5f, 1.98f, 201.2f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy2"), new Vector3 (360.6f, 2.0f, 186.7f), Quaternion.identity);
	}

	/// <summary>
	/// Level 5 has eight spawns: five "Enemy", two "Enemy1" and "Enemy2". The "Enemy" at Y 16.8 is
	/// the highest spawn in levels 1 to 5.
	/// </summary>
	public static void spawnLevel5(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy"), new Vector3 (400.17f, 1.98f, 144.95f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (355f, 1.98f, 143.21f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (286.7f, 1.98f, 135.82f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (384.13f, 1.98f, 80.39f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (406.85f, 1.98f, 133.44f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (451.02f, 16.8f, 138.21f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (335.53f, 4.77f, 153.61f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy2"), new Vector3 (360.6f, 2.0f, 186.7f), Quaternion.identity);
	}

	/// <summary>
	/// Level 6 has seven spawns and no "Enemy2" or "Enemy3". It keeps four of level 5's points:
	/// (400.17, 1.98, 144.95), (355, 1.98, 143.21), (406.85, 1.98, 133.44) and (335.53, 4.77,
	/// 153.61). It moves the other three.
	/// </summary>
	public static void spawnLevel6(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy"), new Vector3 (400.17f, 1.98f, 144.95f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (355f, 1.98f, 143.21f), Quaternion.identity);
		// This point has the same Z as level 5's (286.7, 1.98, 135.82), shifted 31.41 units toward
		// negative X (286.7 − 255.29).
		Instantiate (Resources.Load ("Enemy"), new Vector3 (255.29f, 1.98f, 135.82f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (284.55f, 7.04f, 178.86f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (406.85f, 1.98f, 133.44f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (353.76f, 5.50f, 153.45f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (335.53f, 4.77f, 153.61f), Quaternion.identity);
	}

	/// <summary>
	/// Level 7 has eleven spawns. It is the only level besides level 2 that places both "Enemy2"
	/// and "Enemy3".
	/// </summary>
	public static void spawnLevel7(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (342.02f, 1.98f, 84.86f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (386.6f, 1.98f, 81.32f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (422.8f, 1.98f, 169.7f), Quaternion.identity);
		// Integer literals in a Vector3 argument, such as 98 here or the Y of 5 used in later
		// lines, convert implicitly to float. So (296.2f, 2f, 98) gives the same vector as
		// (296.2f, 2f, 98f).
		Instantiate (Resources.Load ("Enemy"), new Vector3 (296.2f, 2f, 98), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (287.7f, 1.98f, 135.8f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (390.4f, 1.98f, 50.7f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (335.53f, 4.77f, 153.61f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (304.59f, 5, 73.36f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (286.4f, 1.98f, 119.1f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy2"), new Vector3 (360.6f, 2.0f, 186.7f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy3"), new Vector3 (316.7068f, 2.0f, 66.24805f), Quaternion.identity);
	}
	/// <summary>
	/// Level 8 has ten spawns and drops "Enemy2". It keeps these from level 7: its first two
	/// spawns, the "Enemy" at (304.59, 5, 73.36), and "Enemy3".
	/// </summary>
	public static void spawnLevel8(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (342.02f, 1.98f, 84.86f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (386.6f, 1.98f, 81.32f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (366.85f, 1.98f, 89.47f), Quaternion.identity);
		// (255.85, 16.92, 65.50) is a recurring point. It holds an "Enemy" here and in level 9,
		// and an "Enemy4" at the exact same coordinates in levels 11 and 12.
		Instantiate (Resources.Load ("Enemy"), new Vector3 (255.85f, 16.92f, 65.50f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (252.17f, 1.98f, 84.6f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (434.970f, 15.65f, 59.68f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (455.03f, 1.98f, 86.87f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (304.59f, 5, 73.36f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (319.6f, 1.98f, 85.70f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy3"), new Vector3 (316.7068f, 2.0f, 66.24805f), Quaternion.identity);
	}
	/// <summary>
	/// Level 9 has eleven spawns, all "Enemy" or "Enemy1": eight and three. It places no "Enemy2"
	/// or "Enemy3".
	/// </summary>
	public static void spawnLevel9(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy"), new Vector3 (379.1f, 2f, 90.8f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (399.6f, 2f, 89.7f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (255.85f, 16.92f, 65.50f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (304.59f, 5, 73.36f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (363, 1.98f, 170.20f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (319.6f, 1.98f, 85.70f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (406.9f, 2f, 195.2f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (366.85f, 1.98f, 89.47f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (337.96f, 1.98f, 79.13f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (332.2f, 5, 153.35f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (269.02f, 1.98f, 72.20f), Quaternion.identity);
	}
	/// <summary>
	/// Level 10 has twelve spawns: nine "Enemy" and three "Enemy1". Five of its points return in
	/// level 11 in a different order: (312.76, 1.98, 27.54), (380.21, 1.98, 54.02), (380.9, 4.15,
	/// 76.8), (451.61, 16.92, 138.09) and (421.3, 2f, 195.2).
	/// </summary>
	public static void spawnLevel10(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy"), new Vector3 (380.9f, 4.15f, 76.8f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (345.09f, 1.98f, 143.93f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (389.1f, 2f, 143.3f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (380.21f, 1.98f, 54.02f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (451.61f, 16.92f, 138.09f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (421.3f, 2f, 195.2f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (332.2f, 5, 153.35f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (304.6f, 1.98f, 154.92f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (312.76f, 1.98f, 27.54f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (335.3f, 2f, 115.40f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (372.41f, 1.98f, 141.02f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (359.8f, 2.0f, 150), Quaternion.identity);
	}
	/// <summary>
	/// Level 11 has twelve spawns and is the first level to use "Enemy4". Both of its "Enemy4" sit
	/// high, at Y 16.92 and 21.337.
	/// </summary>
	public static void spawnLevel11(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy"), new Vector3 (312.76f, 1.98f, 27.54f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (380.21f, 1.98f, 54.02f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (380.9f, 4.15f, 76.8f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (451.61f, 16.92f, 138.09f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (421.3f, 2f, 195.2f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (382.85f, 1.98f, 80.90f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (353.43f, 1.98f, 144.53f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (354f, 5, 153.35f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (255.85f, 16.92f, 65.50f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (246.48f, 21.337f, 194.9f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (400.30f, 2f, 143.2f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (350.9f, 5, 183.4f), Quaternion.identity);
	}
	/// <summary>
	/// Level 12 has fourteen spawns, five of them "Enemy4", and adds "Enemy2" last after a blank
	/// line. The first two "Enemy4" share X 256.93 and Y 1.98 and are 17.16 apart in Z (136.56 −
	/// 119.4).
	/// </summary>
	public static void spawnLevel12(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (256.93f, 1.98f, 119.4f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (256.93f, 1.98f, 136.56f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (322.4f, 1.98f, 84.9f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (305.12f, 5, 73.71f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (363.5f, 1.98f, 96f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (289.11f, 7f, 178.69f), Quaternion.identity);
		// This point, (246.48, 21.337, 194.9), is reused from level 11. So is the "Enemy4" on the
		// next line.
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (246.48f, 21.337f, 194.9f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (255.85f, 16.92f, 65.50f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (354f, 5, 153.35f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (400.30f, 2f, 143.2f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (333.51f, 2, 112.01f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (380.9f, 4.15f, 76.8f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (371.60f, 1.98f, 112.90f), Quaternion.identity);

		Instantiate (Resources.Load ("Enemy2"), new Vector3 (360.6f, 2.0f, 186.7f), Quaternion.identity);
	
	}

	/// <summary>
	/// Level 13 has fifteen spawns, four of them "Enemy4". "Enemy2" is created second to last here,
	/// so the final "Enemy1" comes after it.
	/// </summary>
	public static void spawnLevel13(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (379f, 1.98f, 140.41f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (305.12f, 5, 73.71f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (400.30f, 2f, 143.2f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (322.4f, 1.98f, 84.9f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (324.8f, 1.98f, 148.8f), Quaternion.identity);
		// (289.11, 7, 178.69) holds an "Enemy4" in level 12 but a plain "Enemy" in this level.
		Instantiate (Resources.Load ("Enemy"), new Vector3 (289.11f, 7f, 178.69f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (354f, 5, 153.35f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (433.9f, 15.27f, 57.48f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (452.27f, 16.64f, 138.07f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (322.2f, 5.29f, 177.1f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (452.1f, 2f, 86.4f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (440.3f, 2f, 131.4f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (333.487f, 7.403f, 72.010f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy2"), new Vector3 (360.6f, 2.0f, 186.7f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (295.95f, 1.98f, 74.65f), Quaternion.identity);

	}

	/// <summary>
	/// Level 14 has sixteen spawns: nine "Enemy", two "Enemy1", four "Enemy4" and "Enemy2" last.
	/// </summary>
	public static void spawnLevel14(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy"), new Vector3 (354f, 5, 153.35f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (382.64f, 1.9f, 80.65f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (322.4f, 1.98f, 84.9f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (305.12f, 5, 73.71f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (333.487f, 7.403f, 72.010f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (255.14f, 2f, 115.2f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (255.14f, 2f, 88.70f), Quaternion.identity);
		// Some points here only come close to earlier ones. (256.97, 16.62, 65.73) is near
		// (255.85, 16.92, 65.50), and the next line's (246.29, 21.3, 194.22) is near (246.48,
		// 21.337, 194.9). A search for exact coordinates will not match them.
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (256.97f, 16.62f, 65.73f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (246.29f, 21.3f, 194.22f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (301.49f, 1.98f, 102.37f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (381.06f, 5, 81.19f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (414.98f, 1.98f, 168.30f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (365.22f, 1.98f, 90.38f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (288.90f, 2f, 125.2f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (386.06f, 1.98f, 54.53f), Quaternion.identity);

		Instantiate (Resources.Load ("Enemy2"), new Vector3 (360.6f, 2.0f, 186.7f), Quaternion.identity);
	}

	/// <summary>
	/// Level 15 is the largest set, with nineteen spawns: nine "Enemy", three "Enemy1", six
	/// "Enemy4" and one "Enemy2".
	/// </summary>
	public static void spawnLevel15(){
		//Instantiate Them at the specific points
		movePlayer.z = 0;
		Instantiate (Resources.Load ("Enemy"), new Vector3 (354f, 5, 153.35f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (322.4f, 1.98f, 84.9f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (303.76f, 1.98f, 82.26f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (305.12f, 5, 73.71f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (357.30f, 2f, 77.2f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (348.74f, 1.98f, 72.71f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (314.8f, 2f, 35f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (288.95f, 2f, 102.37f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (381.80f, 2f, 191.1f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (449.90f, 2f, 197.1f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (452.71f, 2f, 85.0f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (434.22f, 15.23f, 59.280f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (334.1f, 5, 153.86f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (464.2f, 3, 161.8f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy1"), new Vector3 (266.4f, 1.98f, 78.5f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy"), new Vector3 (283.5f, 2f, 40.4f), Quaternion.identity);
		// This "Enemy4" at Y 24.27 and the next one at Y 23 are the highest spawns in any level.
		// Both exceed the 21.337 used in levels 11 and 12.
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (452.7f, 24.27f, 138.01f), Quaternion.identity);
		Instantiate (Resources.Load ("Enemy4"), new Vector3 (433.85f, 23f, 57.39f), Quaternion.identity);

		// "Enemy2" goes last here, at its usual point, after all eighteen other spawns of this
		// level.
		Instantiate (Resources.Load ("Enemy2"), new Vector3 (360.6f, 2.0f, 186.7f), Quaternion.identity);
	}



}
