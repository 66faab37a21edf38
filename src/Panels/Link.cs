/*
 * Holds one grid row for the untag panel: the link of a photo, which the grid reads through its
 * URL column.
 */
#region Using Directives

using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;



#endregion

namespace JallaTro.Panels
{
    public class Link
    {
        string _url;
        public string URL { get => _url;
            set => _url = value; }

        public Link()
        {

        }
    }
}
