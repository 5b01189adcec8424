using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valsanex.Tests
{
    public class PassivePanelTests
    {
        private static string[] Counts(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void ContinuousReadingListsTheTagsUntilStopped()
        {
            Rig.Connect("--kind", "passive", "--tag", "E2003412B802011824101234", "--tag", "30001111");
            using (Form form = new Form())
            {
                ucRTagInformation page = new ucRTagInformation();
                form.Controls.Add(page);
                form.Show();
                ListView list = Rig.Get<ListView>(page, "lvTags");
                Label state = Rig.Get<Label>(page, "lblState");

                Rig.Click(page, "btnStart");
                Assert.True(Rig.Pump(page.ParseRsp, () => list.Items.Count == 2 && list.Items[1].SubItems[1].Text == "2", 4000));
                Assert.Equal(new[] { "E2003412B802011824101234=2", "30001111=2" }, Counts(list));

                Rig.Click(page, "btnStop");
                Assert.True(Rig.Pump(page.ParseRsp, () => state.Text == "Stopped"));
                string[] counts = Counts(list);
                Rig.Settle(page.ParseRsp, 1500);
                Assert.Equal(counts, Counts(list));

                Rig.Click(page, "btnClear");
                Assert.Empty(list.Items);
            }
        }
    }
}
