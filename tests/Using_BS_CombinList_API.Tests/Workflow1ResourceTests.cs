/*
 * Confirms the assembly embeds the workflow XAML, whose root is an Activity element in the
 * activities namespace. It also checks that the helper text resource names that XAML on its first
 * line and, on its second, a type with a non-public static SchemaContext property.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xunit;

namespace Using_BS_CombinList_API.Tests
{
    public class Workflow1ResourceTests
    {
        [Fact]
        public void AssemblyEmbedsTheWorkflowDefinitionAndTheHelperThatNamesIt()
        {
            Assembly assembly = typeof(Program).Assembly;
            string[] names = assembly.GetManifestResourceNames();

            // The rule of Workflow1.FindResource.
            string xamlName = names.Single(name => name.Contains(".Workflow1.g.xaml") || name.Equals("Workflow1.g.xaml"));
            XElement root = XDocument.Load(assembly.GetManifestResourceStream(xamlName)).Root;
            Assert.Equal(XName.Get("Activity", "http://schemas.microsoft.com/netfx/2009/xaml/activities"), root.Name);

            string helperName = names.Single(name => name.EndsWith("Using_BS_CombinList_API_Workflow1_BeforeInitializeComponentHelper.txt"));
            using (StreamReader helper = new StreamReader(assembly.GetManifestResourceStream(helperName)))
            {
                Assert.Equal(xamlName, helper.ReadLine());
                // Passing true makes GetType throw when the named type is absent, so the test
                // fails here rather than on a null.
                System.Type schemaContextHolder = assembly.GetType(helper.ReadLine(), true);
                Assert.NotNull(schemaContextHolder.GetProperty("SchemaContext", BindingFlags.NonPublic | BindingFlags.Static));
            }
        }
    }
}
