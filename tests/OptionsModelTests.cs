/*
 * These tests exercise the option tree without any UI: saving and loading a tree to an XML file,
 * searching a tree for the key option that holds a key, and a single option's change event.
 */
using System.IO;
using System.Windows.Forms;
using MD.OptionsModular;
using Xunit;

namespace Multisport_Scoreboard_Pro.Tests
{
    /// <summary>
    /// The options model: saving and loading a tree, the key clash rule and change events (the
    /// options dialog's tests take the disallowed keys and the resets).
    /// </summary>
    public class OptionsModelTests
    {
        /// <summary>
        /// The tree mixes a plain option, a nested option object and a list, so the save and load
        /// test covers all three kinds.
        /// </summary>
        private class TestTree : BaseOptionObject
        {
            public IntegerOption Number = new IntegerOption(1);
            public TeamOptions Team = new TeamOptions();
            public BaseOptionList<StringOption> Names = new BaseOptionList<StringOption>();
        }

        [Fact]
        public void TreeWithNestedObjectAndList_SurvivesSaveAndLoad()
        {
            var TheTree = new TestTree();
            TheTree.Number.Value = 42;
            TheTree.Team.Name.Value = "Tigers";
            TheTree.Names.Add(new StringOption("first"));
            TheTree.Names.Add(new StringOption("second"));
            // A random name in the temp folder keeps runs from sharing a file, which is deleted
            // right after loading.
            string ThePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            TheTree.SaveToFile(ThePath);
            var TheLoaded = new TestTree();
            TheLoaded.LoadFromFile(ThePath);
            File.Delete(ThePath);

            Assert.Equal(42, TheLoaded.Number.Value);
            Assert.Equal("Tigers", TheLoaded.Team.Name.Value);
            // The list comes back with its items in their saved order.
            Assert.Equal(new[] { "first", "second" }, new[] { TheLoaded.Names[0].Value, TheLoaded.Names[1].Value });
        }

        [Fact]
        public void KeyHeldByAnotherKeyOfTheTree_IsFound_AndNeverItself()
        {
            var TheOptions = new ScoreboardOptions();
            TheOptions.KeyTeam2ScorePlus1.Value = Keys.X;
            var TheQueue = new VideoPlayerOptionVideoQueue();
            // The queue is added to a list after the tree is built, so the search must also reach
            // key options inside list items added later.
            TheOptions.VideoPlayer.VideoQueues.Add(TheQueue);
            TheQueue.TriggerKey.Value = Keys.Y;

            Assert.Same(TheOptions.KeyTeam2ScorePlus1, TheOptions.KeyTeam1ScorePlus1.GetKeyOptionUsingKeyExcludingSelf(Keys.X));
            Assert.Same(TheQueue.TriggerKey, TheOptions.KeyTeam1ScorePlus1.GetKeyOptionUsingKeyExcludingSelf(Keys.Y));
            // Asking from the holder of X returns null, because the search skips the option it
            // starts from.
            Assert.Null(TheOptions.KeyTeam2ScorePlus1.GetKeyOptionUsingKeyExcludingSelf(Keys.X));
        }

        [Fact]
        public void ValueChanged_FiresOnceOnAChange_AndNotForTheSameValue()
        {
            var TheOption = new BooleanOption(false);
            int TheCount = 0;
            TheOption.ValueChanged += (sender, NewValue) => TheCount++;

            TheOption.Value = true;
            // Assigning the same value again fires nothing, so the count stays at one.
            TheOption.Value = true;

            Assert.Equal(1, TheCount);
        }
    }
}
