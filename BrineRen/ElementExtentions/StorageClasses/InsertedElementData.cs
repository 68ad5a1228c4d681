/*
 * Keeps a list of pairs that tie a Revit element to the element inserted for it. Items can be
 * added as a ready pair or built from two elements, and can be removed by matching the inserted
 * element's UniqueId.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;


namespace BrineRen.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }
        /// <summary>
        /// Builds the pair and appends it through the other overload, so the pair is also returned.
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item)
        {

            // Recreates the list if it has been set to null after construction.
            if (this.Items == null)
            {
                this.Items = new List<InsertedElementDataItem>();
            }

            this.Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (this.Items != null)
            {
                foreach (var item in Items)
                {
                    // Elements are matched by UniqueId, so only the first matching pair is
                    // removed.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Stops iterating at once, because continuing a foreach over a list after
                        // removing from it throws.
                        break;
                    }
                }
            }
        }
    }
}
