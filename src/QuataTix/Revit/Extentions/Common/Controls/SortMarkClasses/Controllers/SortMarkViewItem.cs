/*
 * Holds one row of mark data as plain settable strings: the current and new mark, plus sort-mark
 * ids and calculated ids, each alongside a "last" value, with a one-line text form.
 */
namespace QuataTix.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;

public class SortMarkViewItem
{
    public string CurrentMark { get; set; }
    public string NewMark { get; set; }
    public string SortMarkId { get; set; }
    public string LastSortMarkId { get; set; }
    public string CalculatedSortMarkId { get; set; }
    public string LastCalculatedSortMarkId { get; set; }

    /// <summary>
    /// Null properties print as empty text in the interpolated string; the calculated ids are
    /// labelled "Index" here.
    /// </summary>
    public override string ToString()
    {
        return
            $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
    }
}
