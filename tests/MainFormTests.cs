using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VCFToolBox.Tests
{
    public class MainFormTests
    {
        public MainFormTests()
        {
            VcfConverter.RemoveAll();
        }

        [Fact]
        public void StartsWithDemoTitleAndOutputPageHidden()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Assert.Equal("WELSABEX for VCF Toolbox v1.0 DEMO VERSION", form.Text);
                Assert.False(Cards.Field<Panel>(form, "panel1").Visible);
            }
        }

        [Fact]
        public void NextAndPreviousToggleOutputPageAndOperationChangeClearsOutput()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Panel page = Cards.Field<Panel>(form, "panel1");
                Cards.Field<Button>(form, "BTN_next").PerformClick();
                Assert.True(page.Visible);
                TextBox output = Cards.Field<TextBox>(form, "TXTB_output");
                output.Text = "merged.vcf";
                Cards.Field<RadioButton>(form, "RBTN_split").Checked = true;
                Assert.Equal("", output.Text);
                Cards.Field<Button>(form, "BTN_previous").PerformClick();
                Assert.False(page.Visible);
            }
        }

        [Fact]
        public void ListShowsColumnsAndMarksDuplicateRowYellow()
        {
            string card = Cards.Card("Ann", "Lee", "+1 555 0100", "ann@example.com", "https://example.com/");
            VcfConverter.AddFiles(new[] { Cards.Write(Cards.Folder(), "a.vcf", card, Cards.Card("Bob", "Ray", "2", "bob@example.com"), card) });
            using (MainForm form = Loaded())
            {
                ListView list = Cards.Field<ListView>(form, "listView1");
                Assert.Equal(new[] { "Ann Lee", "ann@example.com", "+1 555 0100", "https://example.com/" },
                    list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal(new[] { false, false, true }, list.Items.Cast<ListViewItem>().Select(i => i.BackColor == Color.Yellow));
            }
        }

        [Fact]
        public void RemoveDropsSelectedRowAndRemoveAllEmptiesList()
        {
            VcfConverter.AddFiles(new[] { Cards.Write(Cards.Folder(), "a.vcf", Cards.Card("Ann", "Lee", "1", "a@x"), Cards.Card("Bob", "Ray", "2", "b@x")) });
            using (MainForm form = Loaded())
            {
                ListView list = Cards.Field<ListView>(form, "listView1");
                list.Items[1].Selected = true;
                Cards.Field<Button>(form, "BTN_remove").PerformClick();
                Assert.Equal(new[] { "Ann Lee" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("Ann", VcfConverter.VCards.Single().FirstName);
                Cards.Field<Button>(form, "BTN_removeall").PerformClick();
                Assert.Empty(list.Items);
                Assert.Empty(VcfConverter.VCards);
            }
        }

        /// <summary>
        /// Shows the form and fills its list, as the add handlers do after loading.
        /// </summary>
        private static MainForm Loaded()
        {
            MainForm form = new MainForm();
            form.Show();
            typeof(MainForm).GetMethod("UpdateViewList", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            return form;
        }
    }
}
