// Stand-in for the part of RimWorld's Verse that this mod uses.
using System.Collections.Generic;

namespace Verse;

public class Thing { }
public class ThingComp { public CompProperties props; }
public class CompProperties { public System.Type compClass; }
public class BuildableDef { }
public class ThingDef : BuildableDef
{
	public List<CompProperties> comps = new();
	public T GetCompProperties<T>() where T : CompProperties => (T)comps.Find(c => c is T);
}
public class TerrainAffordanceDef { }
public class TerrainDef { public List<TerrainAffordanceDef> affordances = new(); }
public struct IntVec3 { public int x, z; }
public struct Rot4 { }
public class TerrainGrid : Dictionary<IntVec3, TerrainDef> { public TerrainDef TerrainAt(IntVec3 c) => this[c]; }
public class Map { public TerrainGrid terrainGrid = new(); }
public abstract class PlaceWorker { public abstract AcceptanceReport AllowsPlacing(BuildableDef checkingDef, IntVec3 loc, Rot4 rot, Map map, Thing thingToIgnore = null); }
public record struct AcceptanceReport(bool Accepted, string Reason)
{
	public static implicit operator AcceptanceReport(bool accepted) => new(accepted, null);
	public static implicit operator AcceptanceReport(string reason) => new(false, reason);
}
/// <summary>
/// Translate returns the key unchanged in this stub, unlike RimWorld, which looks the key up in the
/// active language.
/// </summary>
public static class Translator { public static string Translate(this string key) => key; }
