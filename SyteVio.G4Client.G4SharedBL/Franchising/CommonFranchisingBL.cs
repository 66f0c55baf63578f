/*
 * Looks up regions in a caller-supplied region collection and gathers the location IDs of a region
 * and all of its descendant regions. FindRegion picks the starting region. The private
 * GetRegionLocationIds then adds that region's own locations and recurses into each child that
 * FindDirectChildRegions returns. FindDirectChildRegions selects regions whose ParentID matches
 * and sorts them by RecordName. No state is kept between calls, and only regions present in the
 * passed collection are ever visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;

namespace SyteVio.G4Client.G4SharedBL.Franchising
{
    public static class CommonFranchisingBL
    {
        #region Get Regions

        /// <summary>
        /// Returns the Location collection of the first region whose ID matches, or null when none
        /// matches, including when the collection is empty.
        /// </summary>
        public static EntityCollection<LocationEntity> FindRegionLocations(Guid regionId,EntityCollection<RegionEntity> regions)
        {
            foreach (RegionEntity r in regions)
            {
                if (r.ID == regionId)
                    return r.Location;
            }

            return null;
        }

        public static EntityCollection<RegionEntity> FindDirectChildRegions (Guid parentRegionId,EntityCollection<RegionEntity> regions)
        {
            EntityCollection<RegionEntity> output = new EntityCollection<RegionEntity>();

            // FindMatches yields positions within regions rather than entities, so each index is
            // mapped back to its entity below.
            List<int> found = regions.FindMatches(RegionFields.ParentID == parentRegionId);
            foreach (int i in found)
            {
                output.Add(regions[i]);
            }

            // Sorting siblings by RecordName fixes the order in which the recursive walk visits
            // them, and therefore the order of the returned IDs.
            output.Sort(RegionFields.RecordName.FieldIndex, ListSortDirection.Ascending);
                
            return output;
        }

        /// <summary>
        /// Get region locations.
        /// In case the region has children all child-level location IDs will be retrieved.
        /// </summary>
        public static Collection<Guid> GetRegionLocationIds(Guid regionId, EntityCollection<RegionEntity> srcRegions)
        {
            Collection<Guid> ids = new Collection<Guid>();

            RegionEntity region = FindRegion(regionId, srcRegions);
            // An unknown region ID produces an empty collection, not null.
            if (region != null)
                CommonFranchisingBL.GetRegionLocationIds(region, ids, srcRegions);

            return ids;
        }

        /// <summary>
        /// Walks depth-first, adding a region's own location IDs before those of its children. IDs
        /// are not deduplicated, so a location attached to two regions in the subtree appears
        /// twice.
        /// </summary>
        static void GetRegionLocationIds(RegionEntity region, ICollection<Guid> ids, EntityCollection<RegionEntity> srcRegions)
        {
            foreach (LocationEntity l in region.Location)
            {
                ids.Add(l.ID);
            }

            EntityCollection<RegionEntity> regions = CommonFranchisingBL.FindDirectChildRegions(region.ID, srcRegions);
            foreach (RegionEntity r in regions)
            {
                GetRegionLocationIds(r, ids, srcRegions);
            }
        }

        public static RegionEntity FindRegion(Guid regionId, EntityCollection<RegionEntity> srcRegions)
        {
            // Returns null when no region has the given ID.
            return srcRegions.FirstOrDefault(r => r.ID == regionId);
        }
        #endregion
    }
}
