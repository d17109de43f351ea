// Stand-in for the vendor's RadGridView grid control, which no registry here serves.
// WPF's own DataGrid does the work: a column for each public property of the items, a row for each item.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "GridView")]

namespace GridView
{
	public class RadGridView : DataGrid
	{
	}
}
