/*
 * Keeps per-row records of a list view item with its current and default positions and a flag,
 * swaps three fixed group names for localized labels, and orders the records by default position.
 * Sorting a list of records with the comparer puts them in ascending defaultIndex order.
 */
using System.Collections.Generic;

namespace QuataTix.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public System.Windows.Forms.ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone , int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            string result = "";
            // For the "en" language the input returns unchanged and no lookup runs.
            if(Ac.Mui.Localization.Language == "en")
            {return value;}
            if(value == "Identity Data")
            {
                result = Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            }
            else if(value == "Other")
            {
                result = Ac.Mui.Localization.GetString("labelOther", "Other.");
            }
            else if(value == "Graphics")
            {
                result = Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            }
            else
            {
                // Any other name, including null, comes back as given.
                result = value;
            }
            return result;
        }
    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Equal defaultIndex values compare as 0, and a null record throws here.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }

    }
   
}
