using System.Linq;
using System.Windows.Forms;
using RationalRose;
using UML13;
using ValdeLor.UMLAnalyzer;
using Xunit;

namespace UMLAnalyzer.Tests
{
	public class AnalyzerTests
	{
		[Fact]
		public void StartListsConstraintTypesAndInstancesAndTheLogRoot()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Analyzer.Start(RoseHost.CreateShopModel());
			Assert.Equal(25, form._controlConstraintDefinitions._list.Nodes.Count);
			Assert.Contains(form._controlConstraints._list.Nodes.Cast<TreeNode>(), n => n.Text.StartsWith("* C01 MMessage.deliver()"));
			Assert.Contains(form._controlLog._details.Nodes.Cast<TreeNode>(), n => n.Text == "UML/Analyzer");
		}

		[Fact]
		public void CompleteCheckingShowsTheResults()
		{
			ValdeLor.UMLAnalyzer.UMLAnalyzer form = Analyzer.Start(RoseHost.CreateShopModel());
			Analyzer.Click("&Analyze", "&Complete Consistency Checking");
			Assert.Equal(ValidationResultEnum.INCONSISTENT, Analyzer.Constraint("C01 MMessage.deliver()").ValidationResult);
			Assert.Contains(form._controlConstraints._list.Nodes.Cast<TreeNode>(), n => n.Text == "C01 MMessage.deliver()  - INCONSISTENT");
		}
	}
}
