/*
 * Builds project models directly, with no main form, and checks their drive chains, parameter
 * lookups by section name and the tag and text selection of lists; the ProgramFolder fixture
 * prepares the user folders the tests need.
 */
using System;
using LORBEREX.Engine;
using LORBEREX.Utility;
using Xunit;

namespace LORBEREX.Tests
{
    public class ProjectModelTests : IClassFixture<ProgramFolder>
    {
        static MC_Project NewProject(int drives)
        {
            MC_Project prj = new MC_Project();
            // The PMSM section and the library for the drive count decide how many chains the
            // project gets.
            prj.Initialize("", MC_Section_factory.createSection("PMSM"), Utils.libraryUsed(drives));
            return prj;
        }

        [Theory]
        [InlineData(1, "M")]
        [InlineData(2, "M2")]
        public void ProjectModelHoldsItsDrivesAndParameters(int drives, string motor)
        {
            MC_Project prj = NewProject(drives);

            Assert.Equal(drives, prj.NumMotors);
            Assert.Equal(drives, prj.MC_Chains.Count);
            Assert.NotNull(prj.blockDiagram_drive1);
            // The motor section is looked up under the name the theory pairs with each drive
            // count.
            MC_Var polePairs = prj.Params_Lookup(motor, "Pole Pairs", true);
            polePairs.DirectValue = 7;
            Assert.Equal(7, prj.Params_Lookup(motor, "Pole Pairs").ToInt());
        }

        [Fact]
        public void TheOpAmpGainTypeListNamesEachInputTypeItStores()
        {
            MC_List gainType = NewProject(1).Params_Lookup("CS", "AI - PCF - Sens - OPAMP - Setting - Type Gain").ToMCList();
            // Selecting by tag must give back the text the enum member is named with.
            gainType.SelectedTag = (int)eInputType.Internal;
            Assert.Equal(eInputType.Internal.ToString(), gainType.SelectedText);
        }

        [Fact]
        public void AListBuiltEmptySelectsItsFirstItemOnceFilled()
        {
            MC_List list = new MC_List();
            list.Add(4, "four");
            list.Add(8, "eight");
            // The first item added to an empty list becomes the selection, so tag 4.
            Assert.Equal(4, list.SelectedTag);
            // Writing the value back onto itself asserts nothing: the test passes as long as this
            // does not throw.
            list.Value = list.Value;
        }
    }
}
