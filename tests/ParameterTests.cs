/*
 * Checks that each top-level parameter element of a sample XML document becomes a Parameter that
 * keeps its name and value, even when the value is a nested parameter collection.
 */
using System.Linq;
using System.Xml;
using Xunit;

namespace XMLHierarchySample.Tests
{
	public class ParameterTests
	{
		[Fact]
		public void EachParameterBecomesARowOfNameAndValue()
		{
			XmlDocument x = new XmlDocument();
			x.LoadXml(@"<MethodInformation>
	<parameters>
		<parameter>
			<name>columnname</name>
			<value>posting_group</value>
		</parameter>
		<parameter>
			<name>additionalparametersin</name>
			<parametercollection>
				<parameter>
					<name>columnvalue</name>
					<value>KL</value>
				</parameter>
			</parametercollection>
		</parameter>
	</parameters>
</MethodInformation>");

			// The path matches only direct children of parameters, so the nested parameter gets no
			// row of its own.
			Parameter[] rows = x.SelectNodes("MethodInformation/parameters/parameter").Cast<XmlNode>().Select(n => new Parameter(n)).ToArray();

			Assert.Equal(2, rows.Length);
			Assert.Equal("columnname", rows[0].nameValue);
			Assert.Equal("posting_group", rows[0].valueValue);
			Assert.Equal("additionalparametersin", rows[1].nameValue);
			// The expected text joins the nested name and value with no separator.
			Assert.Equal("columnvalueKL", rows[1].valueValue);
		}
	}
}
