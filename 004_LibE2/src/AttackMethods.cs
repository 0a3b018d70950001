using System;
using System.Collections.Generic;

namespace LibE2
{
    using DAO;

    /// <summary>
    /// AttackMethods is a class to handle all the EBIOS2018 methods.
    /// </summary>
    public class AttackMethods
    {
        private List<cAttackMethod> methods;

        /// <summary>
        /// Constructor : Creates a new Attack Methods pack loaded from the default file xml.
        /// </summary>
        public AttackMethods()
        {
            this.methods = new List<cAttackMethod>();
            this.Load();
        }

        /// <summary>
        /// Finds the lower usable id available for this element.
        /// </summary>
        /// <returns>Lower usable id available for this element.</returns>
        private int GetNewId()
        {
            // Ids start after 49, so the first new id is always at least 50. With no methods or a
            // highest id of 12 this gives 50; with a highest id of 73 it gives 74.
            int maxid = 49;
            foreach (cAttackMethod method in this.methods)
            {
                if (maxid < method.Id) maxid = method.Id;
            }
            maxid++;
            return maxid;
        }

        /// <summary>
        /// Controls if the given value is an acceptable name for a new element (no doubloon).
        /// </summary>
        /// <param name="itemlist">List to check in.</param>
        /// <param name="newitem">Item to check.</param>
        /// <returns>(True) Name is empty or free. (False) Name is already taken.</returns>
        static private bool CheckName(List<cAttackMethod> itemlist, cAttackMethod newitem)
        {
            bool ret = true;
            // Every item is checked; a match on either Name or Code is enough to reject.
            foreach (cAttackMethod itm in itemlist)
            {
                if (String.Compare(itm.Name, newitem.Name) == 0 || String.Compare(itm.Code, newitem.Code) == 0)
                {
                    // A match with the same Id is the item itself during an update, so it does not
                    // count as a duplicate.
                    if (itm.Id != newitem.Id) { ret = false; }
                }
            }
            return ret;
        }

        /// <summary>
        /// Load the AttackMethod list from the default file xml.
        /// </summary>
        public void Load()
        {
            this.methods = XmlAttackMethodsFile.Load();
        }

        /// <summary>
        /// Save the AttackMethod list to the default file xml.
        /// </summary>
        public void Save()
        {
            XmlAttackMethodsFile.Save(this.methods);
        }

        /// <summary>
        /// Give each different category used in AttackMethods list.
        /// </summary>
        /// <returns>List of string categories.</returns>
        public List<string> GetCategories()
        {
            List<string> ret = new List<string>();
            foreach (cAttackMethod method in this.methods)
            {
                // This keeps each category once; the result is sorted, so its order does not
                // depend on the list order.
                if (!ret.Contains(method.Category)) ret.Add(method.Category);
            }
            ret.Sort();
            return ret;
        }

        /// <summary>
        /// Add a new item into the AttackMethod list.
        /// </summary>
        /// <param name="item">AttackMethod item to be added.</param>
        /// <returns>(True) Add is successful. (False) Add failed.</returns>
        public bool Add(cAttackMethod item)
        {
            // The id is written onto the caller's item before the check, so it stays changed even
            // when the add is refused.
            int id = this.GetNewId();
            item.Id = id;
            bool checked_item = CheckName(this.methods, item);
            // A copy is stored, so later edits to the caller's object do not reach the list.
            if (checked_item) this.methods.Add(new cAttackMethod(item));
            return checked_item;
        }

        /// <summary>
        /// Update a new item into the AttackMethod list.
        /// </summary>
        /// <param name="item">AttackMethod item to be updated.</param>
        /// <returns>(True) Update is successful. (False) Update failed.</returns>
        public bool Update(cAttackMethod item)
        {
            // Name and Code are checked against every other id, so an update may keep the item's
            // own Name and Code.
            bool checked_item = CheckName(this.methods, item);
            if (checked_item)
            {
                cAttackMethod itemtoupdate = this.methods.Find(searchitem => searchitem.Id == item.Id);
                // The position is taken before the removal, so the new copy goes back into the
                // same slot and list order is kept.
                int index = this.methods.IndexOf(itemtoupdate);
                this.Remove(item.Id);
                this.methods.Insert(index, new cAttackMethod(item));
            }
            return checked_item;
        }

        /// <summary>
        /// Remove a given item into the AttackMethod list.
        /// </summary>
        /// <param name="itemid">AttackMethod item Id to be removed.</param>
        public void Remove(int itemid)
        {
            // When no method has this id, Find gives null and nothing is removed.
            cAttackMethod item = this.methods.Find(searchitem => searchitem.Id == itemid);
            this.methods.Remove(item);
        }

        /// <summary>
        /// Remove a given item into the AttackMethod list.
        /// </summary>
        /// <param name="item">AttackMethod item to be removed.</param>
        public void Remove(cAttackMethod item) { this.methods.Remove(item); }

        public List<cAttackMethod> Methods { get => this.methods; set => this.methods = value; }
    }
}
