// Stand-in for the maker's licence service (MD.Registration.RegMain), which is not rebuilt here.
// It answers unpaid, always: every licensed feature is refused, no key is accepted, and each form
// in UnlicensedNoticeContainers shows a plain "Unlicensed" notice.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace MD.Registration
{
    public class RegMain
    {
        public enum FeatureStateReturn
        {
            Enable,
            Disable
        }

        /// <summary>
        /// Forms added here show the unlicensed notice until they are removed.
        /// </summary>
        public class NoticeContainerCollection : Collection<Control>
        {
            protected override void InsertItem(int index, Control item)
            {
                base.InsertItem(index, item);
                var TheNotice = new Label();
                TheNotice.Name = "lblUnlicensedNotice";
                TheNotice.Text = "Unlicensed";
                TheNotice.AutoSize = true;
                TheNotice.BackColor = Color.Yellow;
                TheNotice.ForeColor = Color.Black;
                item.Controls.Add(TheNotice);
                TheNotice.BringToFront();
            }

            protected override void RemoveItem(int index)
            {
                Control TheContainer = this[index];
                foreach (Control TheNotice in TheContainer.Controls.Find("lblUnlicensedNotice", false))
                {
                    TheContainer.Controls.Remove(TheNotice);
                    TheNotice.Dispose();
                }
                base.RemoveItem(index);
            }
        }

        public NoticeContainerCollection UnlicensedNoticeContainers { get; } = new NoticeContainerCollection();

        /// <summary>
        /// Tells the user that the feature needs a licence and refuses it.
        /// </summary>
        public FeatureStateReturn FeatureEnable(string TheFeatureName, IWin32Window owner)
        {
            MessageBox.Show(owner, "\"" + TheFeatureName + "\" needs a licence, and this copy is unlicensed.", "Licence Required", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return FeatureStateReturn.Disable;
        }

        /// <summary>
        /// Says that this copy is unlicensed and how to buy; nothing here accepts a key.
        /// </summary>
        public void ShowPurchaseInfo(IWin32Window owner)
        {
            MessageBox.Show(owner, "This copy is unlicensed. A licence can be bought from the program's maker.", "Purchase", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
