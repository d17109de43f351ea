/*
 * Turns an embedded XML method description into grid rows. The constructor loads the string into
 * an XmlDocument and hands it to an XmlDataProvider, whose XPath picks the top-level parameter
 * elements. Each selected node is wrapped in a Parameter, which reads its name from the first
 * child and its value from the last child.
 */
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Xml;
namespace XMLHierarchySample
{
	public partial class MainWindow : Window
	{
		/// <summary>
		/// Each top-level parameter holds a name and either a value or a nested
		/// parametercollection.
		/// </summary>
		string strXml = @"<MethodInformation>
 
    <tenantid>0</tenantid>
 
    <namespaceName>BusinessServer.BusinessPolicies.ServiceContractsComponent</namespaceName>
 
    <className>ServiceContractsBusPolicyMgr</className>
 
    <methodName>ExtractVouchersAndPostToInvoice</methodName>
 
    <runAsynchronously>Y</runAsynchronously>
 
    <autoRestart/>
 
    <parameters>
 
        <parameter>
 
            <name>contractsequencein</name>
 
            <value/>
 
        </parameter>
 
        <parameter>
 
            <name>subsequencein</name>
 
            <value/>
 
        </parameter>
 
        <parameter>
 
            <name>billingdatein</name>
 
            <value/>
 
        </parameter>
 
        <parameter>
 
            <name>requestclosedatein</name>
 
            <value/>
 
        </parameter>
 
        <parameter>
 
            <name>additionalparametersin</name>
 
            <parametercollection>
 
                <parameter>
 
                    <name>tablename</name>
 
                    <value/>
				</parameter>
				<parameter>
 
                    <name>columnname</name>
 
                    <value>posting_group</value>
				</parameter>
				<parameter>
                    <name>columnvalue</name>
 
                    <value>KL</value>
                 </parameter>
 
            </parametercollection>
 
        </parameter>
 
        <parameter>
 
            <name>theplaceidtobillin</name>
 
            <value/>
 
        </parameter>
 
        <parameter>
 
            <name>theinvoiceconsolidationruleidin</name>
 
            <value/>
 
        </parameter>
 
    </parameters>
 
</MethodInformation>";
		public MainWindow()
		{
			InitializeComponent();
			XmlDataProvider xmlDataProvider = new XmlDataProvider();
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(strXml);
			// With IsAsynchronous false, the provider runs its query on the calling thread rather
			// than in the background.
			xmlDataProvider.IsAsynchronous = false;
			xmlDataProvider.Document = xmlDocument;
			// Only parameter elements directly under parameters match, so the three nested ones
			// are not rows: seven rows result.
			xmlDataProvider.XPath = "MethodInformation/parameters/parameter";
			ObservableCollection<XmlNode> collection = new ObservableCollection<XmlNode>(xmlDataProvider.Data as IEnumerable<XmlNode>);
			// Select is lazy and yields new Parameter objects on each enumeration; the grid gets
			// that sequence, not the observable collection.
			RadGridView1.ItemsSource = collection.Select(n => new Parameter(n));
		}
	}

	class Parameter
	{

		public Parameter(XmlNode node)
		{
			// XmlDocument drops whitespace-only text by default, so FirstChild is the name
			// element, not the indentation before it.
			this.nameValue = node.FirstChild.InnerText;
			// LastChild is <value>, or <parametercollection> for nested entries. In that case
			// InnerText joins all nested text. For additionalparametersin that gives
			// "tablenamecolumnnameposting_groupcolumnvalueKL": "tablename"
			// + "columnname" + "posting_group" + "columnvalue" + "KL".
			this.valueValue = node.LastChild.InnerText;
		}

		/// <summary>
		/// Bound as grid columns through these public properties.
		/// </summary>
		public string nameValue { get; set; }
		public string valueValue { get; set; }
	}
}
