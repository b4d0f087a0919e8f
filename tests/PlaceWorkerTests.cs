/*
 * Checks that the place worker accepts the required terrain and rejects other terrain with the raw
 * key. It then checks that listing that terrain's affordance makes it acceptable.
 */
using GT_ExplicitTerrainAffordance;
using Verse;

[TestClass]
public class PlaceWorkerTests
{
	[TestMethod]
	public void AllowsPlacingOnRequiredTerrainOrAffordance()
	{
		var affordance = new TerrainAffordanceDef();
		var soil = new TerrainDef();
		var props = new CompProperties_GTExplicitTerrainAffordance { requiredTerrains = [soil] };
		var def = new ThingDef { comps = [props] };
		IntVec3 onSoil = default, onMarsh = new() { x = 1 };
		var map = new Map { terrainGrid = { [onSoil] = soil, [onMarsh] = new TerrainDef { affordances = [affordance] } } };
		var worker = new PlaceWorker_ExplicitAffordance();
		Assert.IsTrue(worker.AllowsPlacing(def, onSoil, default, map).Accepted);
		Assert.AreEqual("TerrainCannotSupport", worker.AllowsPlacing(def, onMarsh, default, map).Reason);
		// Changing props here still affects def, because def's comps list holds this same object.
		props.requiredAffordances = [affordance];
		Assert.IsTrue(worker.AllowsPlacing(def, onMarsh, default, map).Accepted);
	}
}
