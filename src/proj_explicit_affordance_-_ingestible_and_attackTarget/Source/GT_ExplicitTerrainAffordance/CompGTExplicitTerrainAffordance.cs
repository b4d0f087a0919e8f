/*
 * Decides whether a buildable may be placed on a cell, based on lists of terrains and terrain
 * affordances set in its comp properties. The placement worker reads those properties from the def
 * being placed and inspects only the terrain at the target cell. Placement succeeds if that
 * terrain has any listed affordance or is any listed terrain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Verse;

namespace GT_ExplicitTerrainAffordance
{
	internal class CompGTExplicitTerrainAffordance : ThingComp
	{
        public CompProperties_GTExplicitTerrainAffordance Props
		{
			get
			{
				return (CompProperties_GTExplicitTerrainAffordance)this.props;
			}
		}
    }

	internal class CompProperties_GTExplicitTerrainAffordance : CompProperties
	{
		/// <summary>
		/// Left null, this list is skipped during the placement check.
		/// </summary>
		public List<TerrainDef> requiredTerrains = null;

		public List<TerrainAffordanceDef> requiredAffordances = null;
		
		public CompProperties_GTExplicitTerrainAffordance()
		{
			this.compClass = typeof(CompGTExplicitTerrainAffordance);
        }
    }

    public class PlaceWorker_ExplicitAffordance : PlaceWorker
    {
        public override AcceptanceReport AllowsPlacing(BuildableDef checkingDef, IntVec3 loc, Rot4 rot, Map map, Thing thingToIgnore = null)
        {
            CompProperties_GTExplicitTerrainAffordance CP = ((ThingDef)checkingDef).GetCompProperties<CompProperties_GTExplicitTerrainAffordance>();
            // Affordances are tested before exact terrains; the first match returns at once.
            if (CP.requiredAffordances != null)
            {
                for (int i = 0; i < CP.requiredAffordances.Count; i++)
                {
                    if (map.terrainGrid.TerrainAt(loc).affordances.Contains(CP.requiredAffordances[i]))
                    {
                        return true;
                    }
                }
            }
            if (CP.requiredTerrains != null)
            {
                for (int j = 0; j < CP.requiredTerrains.Count; j++)
                {
                	if (map.terrainGrid.TerrainAt(loc) == CP.requiredTerrains[j])
                    {
                        return true;
                    }
                }
            }
            // Reached when nothing matches, including when both lists are null or empty, so such a
            // def can never be placed.
            return "TerrainCannotSupport".Translate();
		}
	}
}
