using System.Windows;

namespace XMLHierarchySample
{
	public partial class App : Application
	{
	}
}
