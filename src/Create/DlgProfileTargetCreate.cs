/*
 * A Windows Forms dialog for setting up a profile target, with a name edit box, a printer-type
 * list, an inks button, a scrambled-patches check box and a Next button. The constructor builds a
 * table from color space to list item and fills the list from it. The PrinterType getter and
 * setter both go through those same item objects. Clicks on Next, on the inks button and on a list
 * item are passed on as parameterless delegate events, which callers subscribe to through the Add
 * methods; a click with no subscriber does nothing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ATSIICore.Help;
using ATSIICore.Profiling;
using ProfileLibraryMPL;
using ProfileTargetEditor.Create;
using ProxyPort;
using XRite.Help.UI;
using XRite.UI;
using XRite.UI.Enums;
using XRite.UI.Scalable.Control;
using XRite.UI.Scalable.Form;
namespace ProfileTargetEditor.Create
{
    public class DlgProfileTargetCreate : DlgTemplate, IProfileTargetCreateView
    {
        private ScalableLabel m_lblTargetName;
        private BtnInks m_btnInks;
        private BtnMediumWidth m_btnNext;
        private CtrlScalableListBox m_listPrinterType;
        private BtnEditBox m_btnProfileTargetName;
        private BtnCheckBox m_btnScrambledPatches;
        private ScalableLabel m_lblScrambled;
        /// <summary>
        /// Maps each mgColorSpace to the one item object placed in the list, so the PrinterType
        /// setter can find and select that exact instance.
        /// </summary>
        private readonly Hashtable m_hashPrinterType;
        public event NextClickButtonDelegate eNextClickButtonDelegate;
        public event EnterProfileTargetNameDelegate eEnterProfileTargetNameDelegate;
        public event InkSelectionDelegate eInkSelectionDelegate;
        public event PrinterTypeItemSelectedDelegate ePrinterTypeItemSelectedDelegate;

        public DlgProfileTargetCreate()
        {
            m_hashPrinterType = new Hashtable();
            InitializeComponent();
            // This runs after InitializeComponent because the list control only exists from then
            // on, and it replaces the fixed title set there with the localized string.
            m_listPrinterType.ListBoxTitle = ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("Printer Type");
            AdjustFormToUsersResolution();
            // load in the printer types
            m_hashPrinterType.Add(mgColorSpace.MG_CMYK, new ItemColorSpaceCMYK());
            m_hashPrinterType.Add(mgColorSpace.MG_FIVE_COLOR, new ItemColorSpace5Colors());
            m_hashPrinterType.Add(mgColorSpace.MG_SIX_COLOR, new ItemColorSpace6Colors());
            m_hashPrinterType.Add(mgColorSpace.MG_SEVEN_COLOR, new ItemColorSpace7Colors());
            m_hashPrinterType.Add(mgColorSpace.MG_EIGHT_COLOR, new ItemColorSpace8Colors());
            // The list shows CMYK, five, six, seven and eight colors in this order, using the same
            // objects stored as the table's values.
            m_listPrinterType.AddItem(m_hashPrinterType[mgColorSpace.MG_CMYK],
                                     EListBoxItemType.eListBoxNormal);
            m_listPrinterType.AddItem(m_hashPrinterType[mgColorSpace.MG_FIVE_COLOR],
                                     EListBoxItemType.eListBoxNormal);
            m_listPrinterType.AddItem(m_hashPrinterType[mgColorSpace.MG_SIX_COLOR],
                                     EListBoxItemType.eListBoxNormal);
            m_listPrinterType.AddItem(m_hashPrinterType[mgColorSpace.MG_SEVEN_COLOR],
                                     EListBoxItemType.eListBoxNormal);
            m_listPrinterType.AddItem(m_hashPrinterType[mgColorSpace.MG_EIGHT_COLOR],
                                     EListBoxItemType.eListBoxNormal);

            HelpEvent helpEvent = HelpHelper.CreateHelpEvent(GetType(), this, "PTE_TargetSetup1.htm");
            eOnHelpEvent += helpEvent.DisplayHelpDialog;
        }

        public Hashtable HashPrinterType
        {
            get
            {
                return m_hashPrinterType;
            }
        }

        public void SetTitle(string strTitle)
        {
            TitleText = strTitle;
        }

        public string ProfileTargetName
        {
            get
            {
                return m_btnProfileTargetName.Text;
            }
            set
            {
                m_btnProfileTargetName.Text = value;
            }
        }

        public bool ScrambledPatches
        {
            get
            {
                return m_btnScrambledPatches.Selected;
            }
            set
            {
                m_btnScrambledPatches.Selected = value;
            }
        }
        private bool m_bEditing;
        /// <summary>
        /// Setting this to true disables the name edit box and false enables it again, so the flag
        /// and the box's enabled state change together.
        /// </summary>
        public bool IsEditing
        {
            get
            {
                return m_bEditing;
            }
            set
            {
                m_bEditing = value;
                m_btnProfileTargetName.Enabled = !m_bEditing;
            }
        }

        /// <summary>
        /// The getter needs a selected item whose list object is an AItemColorSpace, and returns
        /// that item's color space. The setter looks the value up in the table, so only the five
        /// color spaces added in the constructor have an entry to select; for any other key the
        /// Hashtable indexer yields null.
        /// </summary>
        public mgColorSpace PrinterType
        {
            get
            {
                return ((m_listPrinterType.GetSelectedItem() as ScalableListBoxItem).
                                                GetListBoxObject() as AItemColorSpace).GetColorSpace();
            }
            set
            {
                m_listPrinterType.SelectListBoxObject(m_hashPrinterType[value]);
            }
        }

        /// <summary>
        /// Each call adds one more handler, so subscribing the same delegate twice makes it run
        /// twice per click.
        /// </summary>
        public void AddEnterProfileTargetName(EnterProfileTargetNameDelegate del)
        {
            eEnterProfileTargetNameDelegate += del;
        }

        public void AddProfilingInkSelection(InkSelectionDelegate del)
        {
            eInkSelectionDelegate += del;
        }

        public void AddNextClickButton(NextClickButtonDelegate del)
        {
            eNextClickButtonDelegate += del;
        }
        public void AddPrinterTypeItemSelected(PrinterTypeItemSelectedDelegate del)
        {
            ePrinterTypeItemSelectedDelegate += del;
        }

        public bool NextButtonSelected
        {
            get
            {
                return m_btnNext.Selected;
            }
            set
            {
                m_btnNext.Selected = value;
            }
        }

        public bool InkColorEnabled
        {
            get
            {
                return this.m_btnInks.Enabled;
            }
            set
            {
                this.m_btnInks.Enabled = value;
            }
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DlgProfileTargetCreate));
            this.m_btnNext = new XRite.UI.Scalable.Control.BtnMediumWidth();
            this.m_btnProfileTargetName = new XRite.UI.Scalable.Control.BtnEditBox();
            this.m_lblTargetName = new XRite.UI.Scalable.Control.ScalableLabel();
            this.m_listPrinterType = new XRite.UI.Scalable.Control.CtrlScalableListBox();
            this.m_btnInks = new XRite.UI.Scalable.Control.BtnInks();
            this.m_btnScrambledPatches = new XRite.UI.Scalable.Control.BtnCheckBox();
            this.m_lblScrambled = new XRite.UI.Scalable.Control.ScalableLabel();
            this.SuspendLayout();
            // 
            // m_lblClose
            // 
            resources.ApplyResources(this.m_lblClose, "m_lblClose");
            // 
            // m_btnClose
            // 
            resources.ApplyResources(this.m_btnClose, "m_btnClose");
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            // 
            // m_lblCancel
            // 
            resources.ApplyResources(this.m_lblCancel, "m_lblCancel");
            // 
            // m_btnNext
            // 
            resources.ApplyResources(this.m_btnNext, "m_btnNext");
            this.m_btnNext.BackColor = Color.Transparent;
            this.m_btnNext.Icon = null;
            this.m_btnNext.IconLocation = new Point(0, 0);
            this.m_btnNext.IconSize = new Size(0, 0);
            this.m_btnNext.InActive = false;
            this.m_btnNext.Name = "m_btnNext";
            this.m_btnNext.Selected = false;
            this.m_btnNext.TextVerticalCentered = true;
            this.m_btnNext.TransparentColor = Color.FromArgb(((Byte)(255)), ((Byte)(0)), ((Byte)(0)));
            this.m_btnNext.XRiteFontSize = EFontSize.eSmall;
            this.m_btnNext.XRiteFontStyle = EFontStyle.eRegular;
            this.m_btnNext.XRiteFontType = EFontType.eArialBased;
            this.m_btnNext.Click += new System.EventHandler(OnClickNextButton);
            // 
            // m_btnProfileTargetName
            // 
            resources.ApplyResources(this.m_btnProfileTargetName, "m_btnProfileTargetName");
            this.m_btnProfileTargetName.BackColor = Color.Transparent;
            this.m_btnProfileTargetName.ForeColor = Color.Black;
            this.m_btnProfileTargetName.Icon = null;
            this.m_btnProfileTargetName.IconLocation = new Point(0, 0);
            this.m_btnProfileTargetName.IconSize = new Size(0, 0);
            this.m_btnProfileTargetName.InActive = false;
            this.m_btnProfileTargetName.KeyboardTitle = null;
            this.m_btnProfileTargetName.Name = "m_btnProfileTargetName";
            this.m_btnProfileTargetName.PasswordChar = '\0';
            this.m_btnProfileTargetName.Selected = false;
            this.m_btnProfileTargetName.TextVerticalCentered = true;
            this.m_btnProfileTargetName.TransparentColor = Color.FromArgb(((Byte)(255)), ((Byte)(0)), ((Byte)(0)));
            this.m_btnProfileTargetName.XRiteFontSize = EFontSize.eSmall;
            this.m_btnProfileTargetName.XRiteFontStyle = EFontStyle.eRegular;
            this.m_btnProfileTargetName.XRiteFontType = EFontType.eArialBased;
            // 
            // m_lblTargetName
            // 
            this.m_lblTargetName.BackColor = Color.Transparent;
            this.m_lblTargetName.BorderColor = Color.Red;
            this.m_lblTargetName.CausesValidation = false;
            resources.ApplyResources(this.m_lblTargetName, "m_lblTargetName");
            this.m_lblTargetName.ForeColor = Color.Black;
            this.m_lblTargetName.Name = "m_lblTargetName";
            this.m_lblTargetName.PaintBorder = false;
            this.m_lblTargetName.XRiteFontSize = EFontSize.eSmall;
            this.m_lblTargetName.XRiteFontType = EFontType.eArialBased;
            // 
            // m_listPrinterType
            // 
            resources.ApplyResources(this.m_listPrinterType, "m_listPrinterType");
            this.m_listPrinterType.BackColor = Color.Transparent;
            this.m_listPrinterType.BackGroundImageSelected = null;
            this.m_listPrinterType.BackGroundImageUnSelected = null;
            this.m_listPrinterType.FindComponentsLocation = new Point(352, 14);
            this.m_listPrinterType.ListBoxTitle = "Printer Type";
            this.m_listPrinterType.Name = "m_listPrinterType";
            this.m_listPrinterType.PageComponentsLocation = new Point(352, 124);
            this.m_listPrinterType.Selected = false;
            this.m_listPrinterType.ListBoxItemSelected += new CtrlScalableListBox.ListBoxItemSelectedDelegate(this.m_listPrinterType_ListBoxItemSelected);
            // 
            // m_btnInks
            // 
            resources.ApplyResources(this.m_btnInks, "m_btnInks");
            this.m_btnInks.BackColor = Color.Transparent;
            this.m_btnInks.Icon = null;
            this.m_btnInks.IconLocation = new Point(0, 0);
            this.m_btnInks.IconSize = new Size(0, 0);
            this.m_btnInks.InActive = false;
            this.m_btnInks.Name = "m_btnInks";
            this.m_btnInks.Selected = false;
            this.m_btnInks.TextVerticalCentered = true;
            this.m_btnInks.TransparentColor = Color.FromArgb(((Byte)(255)), ((Byte)(0)), ((Byte)(0)));
            this.m_btnInks.XRiteFontSize = EFontSize.eSmall;
            this.m_btnInks.XRiteFontStyle = EFontStyle.eRegular;
            this.m_btnInks.XRiteFontType = EFontType.eArialBased;
            this.m_btnInks.Click += new System.EventHandler(this.m_btnInks_Click);
            // 
            // m_btnScrambledPatches
            // 
            resources.ApplyResources(this.m_btnScrambledPatches, "m_btnScrambledPatches");
            this.m_btnScrambledPatches.BackColor = Color.Transparent;
            this.m_btnScrambledPatches.Icon = null;
            this.m_btnScrambledPatches.IconLocation = new Point(0, 0);
            this.m_btnScrambledPatches.IconSize = new Size(0, 0);
            this.m_btnScrambledPatches.InActive = false;
            this.m_btnScrambledPatches.Name = "m_btnScrambledPatches";
            this.m_btnScrambledPatches.Selected = false;
            this.m_btnScrambledPatches.TextVerticalCentered = true;
            this.m_btnScrambledPatches.TransparentColor = Color.FromArgb(((Byte)(255)), ((Byte)(0)), ((Byte)(0)));
            this.m_btnScrambledPatches.XRiteFontSize = EFontSize.eXtraSmall;
            this.m_btnScrambledPatches.XRiteFontStyle = EFontStyle.eRegular;
            this.m_btnScrambledPatches.XRiteFontType = EFontType.eArialBased;
            // 
            // m_lblScrambled
            // 
            this.m_lblScrambled.BackColor = Color.Transparent;
            this.m_lblScrambled.BorderColor = Color.Red;
            this.m_lblScrambled.CausesValidation = false;
            resources.ApplyResources(this.m_lblScrambled, "m_lblScrambled");
            this.m_lblScrambled.ForeColor = Color.Black;
            this.m_lblScrambled.Name = "m_lblScrambled";
            this.m_lblScrambled.PaintBorder = false;
            this.m_lblScrambled.XRiteFontSize = EFontSize.eSmall;
            this.m_lblScrambled.XRiteFontType = EFontType.eArialBased;
            // 
            // DlgProfileTargetCreate
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_btnScrambledPatches);
            this.Controls.Add(this.m_lblScrambled);
            this.Controls.Add(this.m_btnInks);
            this.Controls.Add(this.m_listPrinterType);
            this.Controls.Add(this.m_lblTargetName);
            this.Controls.Add(this.m_btnProfileTargetName);
            this.Controls.Add(this.m_btnNext);
            this.HelpButton = true;
            this.Name = "DlgProfileTargetCreate";
            this.ShowHelpButton = true;
            this.SizeOfDialog = new Size(656, 872);
            this.Controls.SetChildIndex(this.m_btnCancel, 0);
            this.Controls.SetChildIndex(this.m_lblCancel, 0);
            this.Controls.SetChildIndex(this.m_btnNext, 0);
            this.Controls.SetChildIndex(this.m_btnProfileTargetName, 0);
            this.Controls.SetChildIndex(this.m_lblTargetName, 0);
            this.Controls.SetChildIndex(this.m_listPrinterType, 0);
            this.Controls.SetChildIndex(this.m_btnInks, 0);
            this.Controls.SetChildIndex(this.m_btnClose, 0);
            this.Controls.SetChildIndex(this.m_lblClose, 0);
            this.Controls.SetChildIndex(this.m_lblScrambled, 0);
            this.Controls.SetChildIndex(this.m_btnScrambledPatches, 0);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Wired to the Next button's Click in InitializeComponent; the null check covers the case
        /// where no handler has been added.
        /// </summary>
        private void OnClickNextButton(object sender, EventArgs e)
        {
            if (eNextClickButtonDelegate != null)
            {
                eNextClickButtonDelegate();
            }

        }

        public void CloseDialog()
        {
            Close();
        }

        /// <summary>
        /// Wired to the list's ListBoxItemSelected event, so subscribers learn that the selection
        /// changed and can read PrinterType to get the new value.
        /// </summary>
        private void m_listPrinterType_ListBoxItemSelected(object sender, EventArgs e)
        {
            if (ePrinterTypeItemSelectedDelegate != null)
            {
                ePrinterTypeItemSelectedDelegate();
            }
        }

        /// <summary>
        /// Wired to the inks button's Click; InkColorEnabled controls whether that button is
        /// enabled.
        /// </summary>
        private void m_btnInks_Click(object sender, EventArgs e)
        {
            if (eInkSelectionDelegate != null)
            {
                eInkSelectionDelegate();
            }
        }

        /// <summary>
        /// Gives outside code access to the private name edit box's FireClick.
        /// </summary>
        public void FireEditBoxClick()
        {
            m_btnProfileTargetName.FireClick();
        }
    }
}
