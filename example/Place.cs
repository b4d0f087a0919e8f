/*
 * Builds a thing def whose only allowed terrain is one soil, puts that soil at the origin and a
 * different terrain at x = 1, then prints the place worker's report for each cell.
 */
#:project ../src/proj_explicit_affordance_-_ingestible_and_attackTarget/Source/GT_ExplicitTerrainAffordance
using GT_ExplicitTerrainAffordance;
using Verse;

var soil = new TerrainDef();
var def = new ThingDef { comps = [new CompProperties_GTExplicitTerrainAffordance { requiredTerrains = [soil] }] };
var map = new Map { terrainGrid = { [default] = soil, [new() { x = 1 }] = new TerrainDef() } };
foreach (var cell in map.terrainGrid.Keys)
	Console.WriteLine(new PlaceWorker_ExplicitAffordance().AllowsPlacing(def, cell, default, map));
