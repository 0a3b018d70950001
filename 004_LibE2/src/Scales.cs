/*
 * Manages three lists of scales: needs scales, opportunity scales and objective scales. They are
 * read from XmlScalesFile when the object is built and written back only when Save is called. Add
 * gives the item the next free id, checks that no other id uses its name, stores a copy and moves
 * the default flag to it if it is flagged. Update replaces the entry with the same Id at the same
 * position. Remove drops an entry, and when the default scale is removed the default goes back to
 * Id 0.
 */
using System;
using System.Collections.Generic;
using LibE2.DAO;

namespace LibE2
{
    public class Scales
    {
        #region Attributes

        /// <summary>
        /// Load replaces these list objects. A list fetched through a property before a reload
        /// keeps pointing at the old one.
        /// </summary>
        List<cScaleNeeds> scalesneeds;
        List<cScaleSimple> scalesopportunities;
        List<cScaleSimple> scalesobjectives;

        #endregion
        #region Constructors

        /// <summary>
        /// Load replaces all three empty lists with those read by XmlScalesFile, so a new Scales
        /// already holds the stored scales.
        /// </summary>
        public Scales()
        {
            this.scalesneeds = new List<cScaleNeeds>();
            this.scalesopportunities = new List<cScaleSimple>();
            this.scalesobjectives = new List<cScaleSimple>();

            this.Load();
        }

        #endregion
        #region Local Functions

        /// <summary>
        /// Returns one more than the highest Id in the list. Ids {1, 4, 2} give 5, and an empty
        /// list gives 1. The result is never 0, the Id of the built-in scale that ResetDefault
        /// falls back to.
        /// </summary>
        static int GetNewId(List<cScaleNeeds> scales)
        {
            int newid = 0;

            foreach (cScaleNeeds csn in scales)
            {
                if (newid < csn.Id) newid = csn.Id;
            }

            newid += 1;

            return newid;
        }

        /// <summary>
        /// Same rule as the needs overload, applied to simple scales.
        /// </summary>
        static int GetNewId(List<cScaleSimple> scales)
        {
            int newid = 0;

            foreach (cScaleSimple css in scales)
            {
                if (newid < css.Id) newid = css.Id;
            }

            newid += 1;

            return newid;
        }

        /// <summary>
        /// Fails when another item with a different Id has the same Name under String.Compare,
        /// which is case-sensitive and culture-aware. With {Id 1 "A"} in the list, a new item Id 2
        /// "A" fails, while Id 1 "A" passes, so an update may keep its own name.
        /// </summary>
        static bool CheckName(List<cScaleNeeds> itemlist, cScaleNeeds newitem)
        {
            bool success = true;

            foreach (cScaleNeeds csn in itemlist)
            {
                if ((String.Compare(csn.Name, newitem.Name) == 0) && (csn.Id != newitem.Id))
                {
                    success = false;
                }
            }

            return success;
        }

        /// <summary>
        /// Same name rule as the needs overload, for simple scales.
        /// </summary>
        static bool CheckName(List<cScaleSimple> itemlist, cScaleSimple newitem)
        {
            bool success = true;

            foreach (cScaleSimple css in itemlist)
            {
                if ((String.Compare(css.Name, newitem.Name) == 0) && (css.Id != newitem.Id))
                {
                    success = false;
                }
            }

            return success;
        }

        #endregion
        #region Public Functions

        /// <summary>
        /// Marks only the scale with this id as default and clears the others. Passing 0 gives the
        /// default back to the built-in scale, the only one with Id 0.
        /// </summary>
        public void ResetDefault(List<cScaleNeeds> scales, int id)
        {
            // If no scale has this id, every flag in the list ends up cleared.
            foreach (cScaleNeeds csn in scales)
            {
                if (csn.Id == id)
                    csn.DefaultScale = true;
                else
                    csn.DefaultScale = false;
            }
        }

        public void ResetDefault(List<cScaleSimple> scales, int id)
        {
            foreach (cScaleSimple css in scales)
            {
                if (css.Id == id)
                    css.DefaultScale = true;
                else
                    css.DefaultScale = false;
            }
        }

        /// <summary>
        /// The keys "Opportunities" and "Objectives" choose which simple-scale set is read. Save
        /// writes each list back under the same key.
        /// </summary>
        public void Load()
        {
            this.scalesneeds = XmlScalesFile.LoadScalesNeeds();
            this.scalesopportunities = XmlScalesFile.LoadScalesSimple("Opportunities");
            this.scalesobjectives = XmlScalesFile.LoadScalesSimple("Objectives");
        }

        /// <summary>
        /// Writes each list back; changes made since Load exist only in memory until this runs.
        /// </summary>
        public void Save()
        {
            XmlScalesFile.SaveScales(this.scalesneeds);
            XmlScalesFile.SaveScales(this.scalesopportunities, "Opportunities");
            XmlScalesFile.SaveScales(this.scalesobjectives, "Objectives");
        }

        /// <summary>
        /// The new id is written into the caller's item before the name check, so it changes even
        /// when false is returned. Ids {0, 3} give 4. The list stores a copy, and ResetDefault then
        /// makes that copy the only default.
        /// </summary>
        public bool AddScaleNeeds(cScaleNeeds item)
        {
            int id = GetNewId(this.scalesneeds);
            item.Id = id;

            bool success = CheckName(this.scalesneeds, item);
            if (success)
            {
                this.scalesneeds.Add(new cScaleNeeds(item));
                if (item.DefaultScale)
                    this.ResetDefault(this.scalesneeds, id);
            }

            return success;
        }

        /// <summary>
        /// Same steps as AddScaleNeeds on the opportunity list.
        /// </summary>
        public bool AddScaleOpportunities(cScaleSimple item)
        {
            int id = GetNewId(this.scalesopportunities);
            item.Id = id;

            bool success = CheckName(this.scalesopportunities, item);
            if (success)
            {
                this.scalesopportunities.Add(new cScaleSimple(item));
                if (item.DefaultScale)
                    this.ResetDefault(this.scalesopportunities, id);
            }

            return success;
        }

        /// <summary>
        /// Same steps as AddScaleNeeds on the objective list.
        /// </summary>
        public bool AddScaleObjectives(cScaleSimple item)
        {
            int id = GetNewId(this.scalesobjectives);
            item.Id = id;

            bool success = CheckName(this.scalesobjectives, item);
            if (success)
            {
                this.scalesobjectives.Add(new cScaleSimple(item));
                if (item.DefaultScale)
                    this.ResetDefault(this.scalesobjectives, id);
            }

            return success;
        }

        /// <summary>
        /// An entry with item.Id must already be in the list, because the old entry found here is
        /// used for its position and its flag.
        /// </summary>
        public bool UpdateScaleNeeds(cScaleNeeds item)
        {
            bool success = CheckName(this.scalesneeds, item);
            if (success)
            {
                cScaleNeeds olditem = this.scalesneeds.Find(delegate(cScaleNeeds searchitem)
                {
                    return searchitem.Id == item.Id;
                }
                );

                // The index is taken before removal so the copy is inserted where the old entry
                // stood, keeping the list order.
                int pos = this.scalesneeds.IndexOf(olditem);

                // If the old entry was the default, this removal already moves the default to Id
                // 0. The lines below then set the final owner.
                this.RemoveScaleNeeds(item.Id);
                this.scalesneeds.Insert(pos, new cScaleNeeds(item));
                // When the default scale loses its flag, the default goes back to the built-in
                // scale; updating any other scale leaves the default where it is.
                if (item.DefaultScale)
                    this.ResetDefault(this.scalesneeds, item.Id);
                else if (olditem.DefaultScale)
                    this.ResetDefault(this.scalesneeds, 0);
            }

            return success;
        }

        /// <summary>
        /// Same replacement and default rules as UpdateScaleNeeds, on the opportunity list.
        /// </summary>
        public bool UpdateScaleOpportunities(cScaleSimple item)
        {
            bool success = CheckName(this.scalesopportunities, item);
            if (success)
            {
                cScaleSimple olditem = this.scalesopportunities.Find(delegate(cScaleSimple searchitem)
                {
                    return searchitem.Id == item.Id;
                }
                );

                int pos = this.scalesopportunities.IndexOf(olditem);

                this.RemoveScaleOpportunities(item.Id);
                this.scalesopportunities.Insert(pos, new cScaleSimple(item));
                if (item.DefaultScale)
                    this.ResetDefault(this.scalesopportunities, item.Id);
                else if (olditem.DefaultScale)
                    this.ResetDefault(this.scalesopportunities, 0);
            }

            return success;
        }

        /// <summary>
        /// Same replacement and default rules as UpdateScaleNeeds, on the objective list.
        /// </summary>
        public bool UpdateScaleObjectives(cScaleSimple item)
        {
            bool success = CheckName(this.scalesobjectives, item);
            if (success)
            {
                cScaleSimple olditem = this.scalesobjectives.Find(delegate(cScaleSimple searchitem)
                {
                    return searchitem.Id == item.Id;
                }
                );

                int pos = this.scalesobjectives.IndexOf(olditem);

                this.RemoveScaleObjectives(item.Id);
                this.scalesobjectives.Insert(pos, new cScaleSimple(item));
                if (item.DefaultScale)
                    this.ResetDefault(this.scalesobjectives, item.Id);
                else if (olditem.DefaultScale)
                    this.ResetDefault(this.scalesobjectives, 0);
            }

            return success;
        }

        /// <summary>
        /// Find returns the first entry with this id. The id must exist, because the found entry's
        /// flag is read after removal.
        /// </summary>
        public void RemoveScaleNeeds(int itemid)
        {
            cScaleNeeds delitem = this.scalesneeds.Find(delegate(cScaleNeeds searchitem)
                {
                    return searchitem.Id == itemid;
                }
            );

            this.scalesneeds.Remove(delitem);

            if (delitem.DefaultScale)
                this.ResetDefault(this.scalesneeds, 0);
        }

        /// <summary>
        /// List.Remove matches by reference here, since these classes do not override Equals. A
        /// separate object with the same Id is not removed, yet its default flag still resets the
        /// default to 0.
        /// </summary>
        public void RemoveScaleNeeds(cScaleNeeds item)
        {
            this.scalesneeds.Remove(item);
            if (item.DefaultScale)
                this.ResetDefault(this.scalesneeds, 0);
        }

        /// <summary>
        /// Same as RemoveScaleNeeds(int) on the opportunity list.
        /// </summary>
        public void RemoveScaleOpportunities(int itemid)
        {
            cScaleSimple delitem = this.scalesopportunities.Find(delegate(cScaleSimple searchitem)
                {
                    return searchitem.Id == itemid;
                }
            );

            this.scalesopportunities.Remove(delitem);

            if (delitem.DefaultScale)
                this.ResetDefault(this.scalesopportunities, 0);
        }

        public void RemoveScaleOpportunities(cScaleSimple item)
        {
            this.scalesopportunities.Remove(item);
            if (item.DefaultScale)
                this.ResetDefault(this.scalesopportunities, 0);
        }

        /// <summary>
        /// Same as RemoveScaleNeeds(int) on the objective list.
        /// </summary>
        public void RemoveScaleObjectives(int itemid)
        {
            cScaleSimple delitem = this.scalesobjectives.Find(delegate(cScaleSimple searchitem)
                {
                    return searchitem.Id == itemid;
                }
            );

            this.scalesobjectives.Remove(delitem);

            if (delitem.DefaultScale)
                this.ResetDefault(this.scalesobjectives, 0);
        }

        public void RemoveScaleObjectives(cScaleSimple item)
        {
            this.scalesobjectives.Remove(item);
            if (item.DefaultScale)
                this.ResetDefault(this.scalesobjectives, 0);
        }

        #endregion
        #region Properties

        /// <summary>
        /// Returns the live list. Adding to it directly skips the id assignment, the name check and
        /// the default handling done by the methods above.
        /// </summary>
        public List<cScaleNeeds> ScalesNeeds
        {
            get { return scalesneeds; }
            set { scalesneeds = value; }
        }

        public List<cScaleSimple> ScalesOpportunities
        {
            get { return scalesopportunities; }
            set { scalesopportunities = value; }
        }

        public List<cScaleSimple> ScalesObjectives
        {
            get { return scalesobjectives; }
            set { scalesobjectives = value; }
        }

        #endregion
    }
}
