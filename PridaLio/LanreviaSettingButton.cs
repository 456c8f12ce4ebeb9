/*
 * Ribbon button that holds a quick-scan setting and a group number.
 */
using Krypton.Ribbon;
using PritaTra;

namespace PridaLio
{
    class LanreviaSettingButton : KryptonRibbonGroupButton
    {
        private QuickScanSettings mySetting;
        public QuickScanSettings Setting
        {
            get { return mySetting; }
            set {
                mySetting = value;
                // Only a non-null setting sets the caption from its Name and makes the button a
                // check button. Null clears just the field.
                if (value != null)
                {
                    this.TextLine1 = mySetting.Name;
                    ButtonType = GroupButtonType.Check;
                }
            }
        }

        private int myGroupType;

        public int GroupType
        {
            get { return myGroupType; }
            set { myGroupType = value; }
        }

        public LanreviaSettingButton()
        {
        }
    }
}
