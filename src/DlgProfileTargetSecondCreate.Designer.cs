using System.Windows.Forms;
using XRite.UI.Scalable.Form;
namespace ProfileTargetEditor
{
   partial class DlgProfileTargetSecondCreate
   {
      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgProfileTargetSecondCreate));
         this.m_btnSaveTarget = new XRite.UI.Scalable.Control.BtnMediumWidth();
         this.m_lblOutputTargetLength = new XRite.UI.Scalable.Control.ScalableLabel();
         this.m_lblApertureSize = new XRite.UI.Scalable.Control.ScalableLabel();
         this.m_btnSmallAperture = new XRite.UI.Scalable.Control.BtnRadio();
         this.m_btnMediumAperture = new XRite.UI.Scalable.Control.BtnRadio();
         this.m_lblMediumAperture = new XRite.UI.Scalable.Control.ScalableLabel();
         this.m_lblSmallAperture = new XRite.UI.Scalable.Control.ScalableLabel();
         this.m_btnOutputTargetLength = new XRite.UI.Scalable.Control.BtnNumericEditable();
         this.scalableLabel1 = new XRite.UI.Scalable.Control.ScalableLabel();
         this.m_btnPreInkLimiting = new XRite.UI.Scalable.Control.BtnNumericEditable();
         this.m_lblPreInkLimit = new XRite.UI.Scalable.Control.ScalableLabel();
         this.m_listBoxQuality = new XRite.UI.Scalable.Control.CtrlScalableListBox();
         this.m_lblDPAperture = new XRite.UI.Scalable.Control.ScalableLabel();
         this.m_btnDPAperture = new XRite.UI.Scalable.Control.BtnRadio();
         this.m_lblCustomAperture = new XRite.UI.Scalable.Control.ScalableLabel();
         this.m_btnCustomAperture = new XRite.UI.Scalable.Control.BtnRadio();
         this.m_btnCustomWidth = new XRite.UI.Scalable.Control.BtnNumericEditable();
         this.m_btnCustomHeight = new XRite.UI.Scalable.Control.BtnNumericEditable();
         this.m_lblMultiplySymbol = new XRite.UI.Scalable.Control.ScalableLabel();
         this.SuspendLayout();
         // 
         // m_lblClose
         // 
         this.m_lblClose.Location = ((System.Drawing.Point)(resources.GetObject("m_lblClose.Location")));
         this.m_lblClose.Name = "m_lblClose";
         // 
         // m_btnClose
         // 
         this.m_btnClose.Location = ((System.Drawing.Point)(resources.GetObject("m_btnClose.Location")));
         this.m_btnClose.Name = "m_btnClose";
         // 
         // m_btnCancel
         // 
         this.m_btnCancel.Location = ((System.Drawing.Point)(resources.GetObject("m_btnCancel.Location")));
         this.m_btnCancel.Name = "m_btnCancel";
         // 
         // m_lblCancel
         // 
         this.m_lblCancel.Location = ((System.Drawing.Point)(resources.GetObject("m_lblCancel.Location")));
         this.m_lblCancel.Name = "m_lblCancel";
         // 
         // m_btnSaveTarget
         // 
         this.m_btnSaveTarget.AccessibleDescription = resources.GetString("m_btnSaveTarget.AccessibleDescription");
         this.m_btnSaveTarget.AccessibleName = resources.GetString("m_btnSaveTarget.AccessibleName");
         this.m_btnSaveTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnSaveTarget.Anchor")));
         this.m_btnSaveTarget.BackColor = System.Drawing.Color.Transparent;
         this.m_btnSaveTarget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnSaveTarget.BackgroundImage")));
         this.m_btnSaveTarget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnSaveTarget.Dock")));
         this.m_btnSaveTarget.Enabled = ((bool)(resources.GetObject("m_btnSaveTarget.Enabled")));
         this.m_btnSaveTarget.Font = ((System.Drawing.Font)(resources.GetObject("m_btnSaveTarget.Font")));
         this.m_btnSaveTarget.Icon = null;
         this.m_btnSaveTarget.IconLocation = new System.Drawing.Point(0, 0);
         this.m_btnSaveTarget.IconSize = new System.Drawing.Size(0, 0);
         this.m_btnSaveTarget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnSaveTarget.ImeMode")));
         this.m_btnSaveTarget.InActive = false;
         this.m_btnSaveTarget.Location = ((System.Drawing.Point)(resources.GetObject("m_btnSaveTarget.Location")));
         this.m_btnSaveTarget.Name = "m_btnSaveTarget";
         this.m_btnSaveTarget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnSaveTarget.RightToLeft")));
         this.m_btnSaveTarget.Selected = false;
         this.m_btnSaveTarget.Size = ((System.Drawing.Size)(resources.GetObject("m_btnSaveTarget.Size")));
         this.m_btnSaveTarget.TabIndex = ((int)(resources.GetObject("m_btnSaveTarget.TabIndex")));
         this.m_btnSaveTarget.Text = resources.GetString("m_btnSaveTarget.Text");
         this.m_btnSaveTarget.TextCentered = ((bool)(resources.GetObject("m_btnSaveTarget.TextCentered")));
         this.m_btnSaveTarget.TextXOffset = ((int)(resources.GetObject("m_btnSaveTarget.TextXOffset")));
         this.m_btnSaveTarget.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
         this.m_btnSaveTarget.Visible = ((bool)(resources.GetObject("m_btnSaveTarget.Visible")));
         this.m_btnSaveTarget.XRiteFontSize = XRite.UI.EFontSize.Medium;
         this.m_btnSaveTarget.XRiteFontSizeString = resources.GetString("m_btnSaveTarget.XRiteFontSizeString");
         this.m_btnSaveTarget.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
         this.m_btnSaveTarget.XRiteFontType = XRite.UI.EFontType.Latin;
         this.m_btnSaveTarget.Click += new System.EventHandler(this.m_btnSaveTarget_Click);
         // 
         // m_lblOutputTargetLength
         // 
         this.m_lblOutputTargetLength.AccessibleDescription = resources.GetString("m_lblOutputTargetLength.AccessibleDescription");
         this.m_lblOutputTargetLength.AccessibleName = resources.GetString("m_lblOutputTargetLength.AccessibleName");
         this.m_lblOutputTargetLength.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblOutputTargetLength.Anchor")));
         this.m_lblOutputTargetLength.AutoSize = ((bool)(resources.GetObject("m_lblOutputTargetLength.AutoSize")));
         this.m_lblOutputTargetLength.BackColor = System.Drawing.Color.Transparent;
         this.m_lblOutputTargetLength.BorderColor = System.Drawing.Color.Red;
         this.m_lblOutputTargetLength.CausesValidation = false;
         this.m_lblOutputTargetLength.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblOutputTargetLength.Dock")));
         this.m_lblOutputTargetLength.Enabled = ((bool)(resources.GetObject("m_lblOutputTargetLength.Enabled")));
         this.m_lblOutputTargetLength.Font = ((System.Drawing.Font)(resources.GetObject("m_lblOutputTargetLength.Font")));
         this.m_lblOutputTargetLength.ForeColor = System.Drawing.Color.Black;
         this.m_lblOutputTargetLength.Image = ((System.Drawing.Image)(resources.GetObject("m_lblOutputTargetLength.Image")));
         this.m_lblOutputTargetLength.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblOutputTargetLength.ImageAlign")));
         this.m_lblOutputTargetLength.ImageIndex = ((int)(resources.GetObject("m_lblOutputTargetLength.ImageIndex")));
         this.m_lblOutputTargetLength.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblOutputTargetLength.ImeMode")));
         this.m_lblOutputTargetLength.Location = ((System.Drawing.Point)(resources.GetObject("m_lblOutputTargetLength.Location")));
         this.m_lblOutputTargetLength.Name = "m_lblOutputTargetLength";
         this.m_lblOutputTargetLength.PaintBorder = false;
         this.m_lblOutputTargetLength.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblOutputTargetLength.RightToLeft")));
         this.m_lblOutputTargetLength.Size = ((System.Drawing.Size)(resources.GetObject("m_lblOutputTargetLength.Size")));
         this.m_lblOutputTargetLength.TabIndex = ((int)(resources.GetObject("m_lblOutputTargetLength.TabIndex")));
         this.m_lblOutputTargetLength.Text = resources.GetString("m_lblOutputTargetLength.Text");
         this.m_lblOutputTargetLength.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblOutputTargetLength.TextAlign")));
         this.m_lblOutputTargetLength.Visible = ((bool)(resources.GetObject("m_lblOutputTargetLength.Visible")));
         this.m_lblOutputTargetLength.XRiteFontSize = XRite.UI.EFontSize.Medium;
         this.m_lblOutputTargetLength.XRiteFontSizeString = resources.GetString("m_lblOutputTargetLength.XRiteFontSizeString");
         this.m_lblOutputTargetLength.XRiteFontType = XRite.UI.EFontType.Latin;
         // 
         // m_lblApertureSize
         // 
         this.m_lblApertureSize.AccessibleDescription = resources.GetString("m_lblApertureSize.AccessibleDescription");
         this.m_lblApertureSize.AccessibleName = resources.GetString("m_lblApertureSize.AccessibleName");
         this.m_lblApertureSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblApertureSize.Anchor")));
         this.m_lblApertureSize.AutoSize = ((bool)(resources.GetObject("m_lblApertureSize.AutoSize")));
         this.m_lblApertureSize.BackColor = System.Drawing.Color.Transparent;
         this.m_lblApertureSize.BorderColor = System.Drawing.Color.Red;
         this.m_lblApertureSize.CausesValidation = false;
         this.m_lblApertureSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblApertureSize.Dock")));
         this.m_lblApertureSize.Enabled = ((bool)(resources.GetObject("m_lblApertureSize.Enabled")));
         this.m_lblApertureSize.Font = ((System.Drawing.Font)(resources.GetObject("m_lblApertureSize.Font")));
         this.m_lblApertureSize.ForeColor = System.Drawing.Color.Black;
         this.m_lblApertureSize.Image = ((System.Drawing.Image)(resources.GetObject("m_lblApertureSize.Image")));
         this.m_lblApertureSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblApertureSize.ImageAlign")));
         this.m_lblApertureSize.ImageIndex = ((int)(resources.GetObject("m_lblApertureSize.ImageIndex")));
         this.m_lblApertureSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblApertureSize.ImeMode")));
         this.m_lblApertureSize.Location = ((System.Drawing.Point)(resources.GetObject("m_lblApertureSize.Location")));
         this.m_lblApertureSize.Name = "m_lblApertureSize";
         this.m_lblApertureSize.PaintBorder = false;
         this.m_lblApertureSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblApertureSize.RightToLeft")));
         this.m_lblApertureSize.Size = ((System.Drawing.Size)(resources.GetObject("m_lblApertureSize.Size")));
         this.m_lblApertureSize.TabIndex = ((int)(resources.GetObject("m_lblApertureSize.TabIndex")));
         this.m_lblApertureSize.Text = resources.GetString("m_lblApertureSize.Text");
         this.m_lblApertureSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblApertureSize.TextAlign")));
         this.m_lblApertureSize.Visible = ((bool)(resources.GetObject("m_lblApertureSize.Visible")));
         this.m_lblApertureSize.XRiteFontSize = XRite.UI.EFontSize.Medium;
         this.m_lblApertureSize.XRiteFontSizeString = resources.GetString("m_lblApertureSize.XRiteFontSizeString");
         this.m_lblApertureSize.XRiteFontType = XRite.UI.EFontType.Latin;
         // 
         // m_btnSmallAperture
         // 
         this.m_btnSmallAperture.AccessibleDescription = resources.GetString("m_btnSmallAperture.AccessibleDescription");
         this.m_btnSmallAperture.AccessibleName = resources.GetString("m_btnSmallAperture.AccessibleName");
         this.m_btnSmallAperture.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnSmallAperture.Anchor")));
         this.m_btnSmallAperture.BackColor = System.Drawing.Color.Transparent;
         this.m_btnSmallAperture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnSmallAperture.BackgroundImage")));
         this.m_btnSmallAperture.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnSmallAperture.Dock")));
         this.m_btnSmallAperture.Enabled = ((bool)(resources.GetObject("m_btnSmallAperture.Enabled")));
         this.m_btnSmallAperture.Font = ((System.Drawing.Font)(resources.GetObject("m_btnSmallAperture.Font")));
         this.m_btnSmallAperture.Icon = null;
         this.m_btnSmallAperture.IconLocation = new System.Drawing.Point(0, 0);
         this.m_btnSmallAperture.IconSize = new System.Drawing.Size(0, 0);
         this.m_btnSmallAperture.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnSmallAperture.ImeMode")));
         this.m_btnSmallAperture.InActive = false;
         this.m_btnSmallAperture.Location = ((System.Drawing.Point)(resources.GetObject("m_btnSmallAperture.Location")));
         this.m_btnSmallAperture.Name = "m_btnSmallAperture";
         this.m_btnSmallAperture.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnSmallAperture.RightToLeft")));
         this.m_btnSmallAperture.Selected = false;
         this.m_btnSmallAperture.Size = ((System.Drawing.Size)(resources.GetObject("m_btnSmallAperture.Size")));
         this.m_btnSmallAperture.TabIndex = ((int)(resources.GetObject("m_btnSmallAperture.TabIndex")));
         this.m_btnSmallAperture.Text = resources.GetString("m_btnSmallAperture.Text");
         this.m_btnSmallAperture.TextCentered = ((bool)(resources.GetObject("m_btnSmallAperture.TextCentered")));
         this.m_btnSmallAperture.TextXOffset = ((int)(resources.GetObject("m_btnSmallAperture.TextXOffset")));
         this.m_btnSmallAperture.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
         this.m_btnSmallAperture.Visible = ((bool)(resources.GetObject("m_btnSmallAperture.Visible")));
         this.m_btnSmallAperture.XRiteFontSize = XRite.UI.EFontSize.Small;
         this.m_btnSmallAperture.XRiteFontSizeString = resources.GetString("m_btnSmallAperture.XRiteFontSizeString");
         this.m_btnSmallAperture.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
         this.m_btnSmallAperture.XRiteFontType = XRite.UI.EFontType.Latin;
         this.m_btnSmallAperture.Click += new System.EventHandler(this.m_btnSmallAperture_Click);
         // 
         // m_btnMediumAperture
         // 
         this.m_btnMediumAperture.AccessibleDescription = resources.GetString("m_btnMediumAperture.AccessibleDescription");
         this.m_btnMediumAperture.AccessibleName = resources.GetString("m_btnMediumAperture.AccessibleName");
         this.m_btnMediumAperture.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnMediumAperture.Anchor")));
         this.m_btnMediumAperture.BackColor = System.Drawing.Color.Transparent;
         this.m_btnMediumAperture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnMediumAperture.BackgroundImage")));
         this.m_btnMediumAperture.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnMediumAperture.Dock")));
         this.m_btnMediumAperture.Enabled = ((bool)(resources.GetObject("m_btnMediumAperture.Enabled")));
         this.m_btnMediumAperture.Font = ((System.Drawing.Font)(resources.GetObject("m_btnMediumAperture.Font")));
         this.m_btnMediumAperture.Icon = null;
         this.m_btnMediumAperture.IconLocation = new System.Drawing.Point(0, 0);
         this.m_btnMediumAperture.IconSize = new System.Drawing.Size(0, 0);
         this.m_btnMediumAperture.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnMediumAperture.ImeMode")));
         this.m_btnMediumAperture.InActive = false;
         this.m_btnMediumAperture.Location = ((System.Drawing.Point)(resources.GetObject("m_btnMediumAperture.Location")));
         this.m_btnMediumAperture.Name = "m_btnMediumAperture";
         this.m_btnMediumAperture.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnMediumAperture.RightToLeft")));
         this.m_btnMediumAperture.Selected = false;
         this.m_btnMediumAperture.Size = ((System.Drawing.Size)(resources.GetObject("m_btnMediumAperture.Size")));
         this.m_btnMediumAperture.TabIndex = ((int)(resources.GetObject("m_btnMediumAperture.TabIndex")));
         this.m_btnMediumAperture.Text = resources.GetString("m_btnMediumAperture.Text");
         this.m_btnMediumAperture.TextCentered = ((bool)(resources.GetObject("m_btnMediumAperture.TextCentered")));
         this.m_btnMediumAperture.TextXOffset = ((int)(resources.GetObject("m_btnMediumAperture.TextXOffset")));
         this.m_btnMediumAperture.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
         this.m_btnMediumAperture.Visible = ((bool)(resources.GetObject("m_btnMediumAperture.Visible")));
         this.m_btnMediumAperture.XRiteFontSize = XRite.UI.EFontSize.Small;
         this.m_btnMediumAperture.XRiteFontSizeString = resources.GetString("m_btnMediumAperture.XRiteFontSizeString");
         this.m_btnMediumAperture.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
         this.m_btnMediumAperture.XRiteFontType = XRite.UI.EFontType.Latin;
         this.m_btnMediumAperture.Click += new System.EventHandler(this.m_btnMediumAperture_Click);
         // 
         // m_lblMediumAperture
         // 
         this.m_lblMediumAperture.AccessibleDescription = resources.GetString("m_lblMediumAperture.AccessibleDescription");
         this.m_lblMediumAperture.AccessibleName = resources.GetString("m_lblMediumAperture.AccessibleName");
         this.m_lblMediumAperture.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblMediumAperture.Anchor")));
         this.m_lblMediumAperture.AutoSize = ((bool)(resources.GetObject("m_lblMediumAperture.AutoSize")));
         this.m_lblMediumAperture.BackColor = System.Drawing.Color.Transparent;
         this.m_lblMediumAperture.BorderColor = System.Drawing.Color.Red;
         this.m_lblMediumAperture.CausesValidation = false;
         this.m_lblMediumAperture.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblMediumAperture.Dock")));
         this.m_lblMediumAperture.Enabled = ((bool)(resources.GetObject("m_lblMediumAperture.Enabled")));
         this.m_lblMediumAperture.Font = ((System.Drawing.Font)(resources.GetObject("m_lblMediumAperture.Font")));
         this.m_lblMediumAperture.ForeColor = System.Drawing.Color.Black;
         this.m_lblMediumAperture.Image = ((System.Drawing.Image)(resources.GetObject("m_lblMediumAperture.Image")));
         this.m_lblMediumAperture.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblMediumAperture.ImageAlign")));
         this.m_lblMediumAperture.ImageIndex = ((int)(resources.GetObject("m_lblMediumAperture.ImageIndex")));
         this.m_lblMediumAperture.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblMediumAperture.ImeMode")));
         this.m_lblMediumAperture.Location = ((System.Drawing.Point)(resources.GetObject("m_lblMediumAperture.Location")));
         this.m_lblMediumAperture.Name = "m_lblMediumAperture";
         this.m_lblMediumAperture.PaintBorder = false;
         this.m_lblMediumAperture.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblMediumAperture.RightToLeft")));
         this.m_lblMediumAperture.Size = ((System.Drawing.Size)(resources.GetObject("m_lblMediumAperture.Size")));
         this.m_lblMediumAperture.TabIndex = ((int)(resources.GetObject("m_lblMediumAperture.TabIndex")));
         this.m_lblMediumAperture.Text = resources.GetString("m_lblMediumAperture.Text");
         this.m_lblMediumAperture.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblMediumAperture.TextAlign")));
         this.m_lblMediumAperture.Visible = ((bool)(resources.GetObject("m_lblMediumAperture.Visible")));
         this.m_lblMediumAperture.XRiteFontSize = XRite.UI.EFontSize.Medium;
         this.m_lblMediumAperture.XRiteFontSizeString = resources.GetString("m_lblMediumAperture.XRiteFontSizeString");
         this.m_lblMediumAperture.XRiteFontType = XRite.UI.EFontType.Latin;
         // 
         // m_lblSmallAperture
         // 
         this.m_lblSmallAperture.AccessibleDescription = resources.GetString("m_lblSmallAperture.AccessibleDescription");
         this.m_lblSmallAperture.AccessibleName = resources.GetString("m_lblSmallAperture.AccessibleName");
         this.m_lblSmallAperture.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblSmallAperture.Anchor")));
         this.m_lblSmallAperture.AutoSize = ((bool)(resources.GetObject("m_lblSmallAperture.AutoSize")));
         this.m_lblSmallAperture.BackColor = System.Drawing.Color.Transparent;
         this.m_lblSmallAperture.BorderColor = System.Drawing.Color.Red;
         this.m_lblSmallAperture.CausesValidation = false;
         this.m_lblSmallAperture.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblSmallAperture.Dock")));
         this.m_lblSmallAperture.Enabled = ((bool)(resources.GetObject("m_lblSmallAperture.Enabled")));
         this.m_lblSmallAperture.Font = ((System.Drawing.Font)(resources.GetObject("m_lblSmallAperture.Font")));
         this.m_lblSmallAperture.ForeColor = System.Drawing.Color.Black;
         this.m_lblSmallAperture.Image = ((System.Drawing.Image)(resources.GetObject("m_lblSmallAperture.Image")));
         this.m_lblSmallAperture.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblSmallAperture.ImageAlign")));
         this.m_lblSmallAperture.ImageIndex = ((int)(resources.GetObject("m_lblSmallAperture.ImageIndex")));
         this.m_lblSmallAperture.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblSmallAperture.ImeMode")));
         this.m_lblSmallAperture.Location = ((System.Drawing.Point)(resources.GetObject("m_lblSmallAperture.Location")));
         this.m_lblSmallAperture.Name = "m_lblSmallAperture";
         this.m_lblSmallAperture.PaintBorder = false;
         this.m_lblSmallAperture.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblSmallAperture.RightToLeft")));
         this.m_lblSmallAperture.Size = ((System.Drawing.Size)(resources.GetObject("m_lblSmallAperture.Size")));
         this.m_lblSmallAperture.TabIndex = ((int)(resources.GetObject("m_lblSmallAperture.TabIndex")));
         this.m_lblSmallAperture.Text = resources.GetString("m_lblSmallAperture.Text");
         this.m_lblSmallAperture.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblSmallAperture.TextAlign")));
         this.m_lblSmallAperture.Visible = ((bool)(resources.GetObject("m_lblSmallAperture.Visible")));
         this.m_lblSmallAperture.XRiteFontSize = XRite.UI.EFontSize.Medium;
         this.m_lblSmallAperture.XRiteFontSizeString = resources.GetString("m_lblSmallAperture.XRiteFontSizeString");
         this.m_lblSmallAperture.XRiteFontType = XRite.UI.EFontType.Latin;
         // 
         // m_btnOutputTargetLength
         // 
         this.m_btnOutputTargetLength.AccessibleDescription = resources.GetString("m_btnOutputTargetLength.AccessibleDescription");
         this.m_btnOutputTargetLength.AccessibleName = resources.GetString("m_btnOutputTargetLength.AccessibleName");
         this.m_btnOutputTargetLength.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnOutputTargetLength.Anchor")));
         this.m_btnOutputTargetLength.BackColor = System.Drawing.Color.Transparent;
         this.m_btnOutputTargetLength.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnOutputTargetLength.BackgroundImage")));
         this.m_btnOutputTargetLength.BorderColor = System.Drawing.Color.Red;
         this.m_btnOutputTargetLength.DisplayValueAsInteger = false;
         this.m_btnOutputTargetLength.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnOutputTargetLength.Dock")));
         this.m_btnOutputTargetLength.Editable = true;
         this.m_btnOutputTargetLength.Enabled = ((bool)(resources.GetObject("m_btnOutputTargetLength.Enabled")));
         this.m_btnOutputTargetLength.Font = ((System.Drawing.Font)(resources.GetObject("m_btnOutputTargetLength.Font")));
         this.m_btnOutputTargetLength.ForeColor = System.Drawing.Color.Black;
         this.m_btnOutputTargetLength.Icon = null;
         this.m_btnOutputTargetLength.IconLocation = new System.Drawing.Point(0, 0);
         this.m_btnOutputTargetLength.IconSize = new System.Drawing.Size(0, 0);
         this.m_btnOutputTargetLength.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnOutputTargetLength.ImeMode")));
         this.m_btnOutputTargetLength.InActive = false;
         this.m_btnOutputTargetLength.Location = ((System.Drawing.Point)(resources.GetObject("m_btnOutputTargetLength.Location")));
         this.m_btnOutputTargetLength.Name = "m_btnOutputTargetLength";
         this.m_btnOutputTargetLength.NegativeMode = false;
         this.m_btnOutputTargetLength.PaintBorder = false;
         this.m_btnOutputTargetLength.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnOutputTargetLength.RightToLeft")));
         this.m_btnOutputTargetLength.Size = ((System.Drawing.Size)(resources.GetObject("m_btnOutputTargetLength.Size")));
         this.m_btnOutputTargetLength.TabIndex = ((int)(resources.GetObject("m_btnOutputTargetLength.TabIndex")));
         this.m_btnOutputTargetLength.Text = resources.GetString("m_btnOutputTargetLength.Text");
         this.m_btnOutputTargetLength.TextCentered = ((bool)(resources.GetObject("m_btnOutputTargetLength.TextCentered")));
         this.m_btnOutputTargetLength.TextXOffset = ((int)(resources.GetObject("m_btnOutputTargetLength.TextXOffset")));
         this.m_btnOutputTargetLength.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
         this.m_btnOutputTargetLength.Visible = ((bool)(resources.GetObject("m_btnOutputTargetLength.Visible")));
         this.m_btnOutputTargetLength.XRiteFontSize = XRite.UI.EFontSize.Tall;
         this.m_btnOutputTargetLength.XRiteFontSizeString = resources.GetString("m_btnOutputTargetLength.XRiteFontSizeString");
         this.m_btnOutputTargetLength.XRiteFontStyle = XRite.UI.EFontStyle.Italic;
         this.m_btnOutputTargetLength.XRiteFontType = XRite.UI.EFontType.Latin;
         // 
         // scalableLabel1
         // 
         this.scalableLabel1.AccessibleDescription = resources.GetString("scalableLabel1.AccessibleDescription");
         this.scalableLabel1.AccessibleName = resources.GetString("scalableLabel1.AccessibleName");
         this.scalableLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scalableLabel1.Anchor")));
         this.scalableLabel1.AutoSize = ((bool)(resources.GetObject("scalableLabel1.AutoSize")));
         this.scalableLabel1.BackColor = System.Drawing.Color.Transparent;
         this.scalableLabel1.BorderColor = System.Drawing.Color.Red;
         this.scalableLabel1.CausesValidation = false;
         this.scalableLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scalableLabel1.Dock")));
         this.scalableLabel1.Enabled = ((bool)(resources.GetObject("scalableLabel1.Enabled")));
         this.scalableLabel1.Font = ((System.Drawing.Font)(resources.GetObject("scalableLabel1.Font")));
         this.scalableLabel1.ForeColor = System.Drawing.Color.Black;
         this.scalableLabel1.Image = ((System.Drawing.Image)(resources.GetObject("scalableLabel1.Image")));
         this.scalableLabel1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scalableLabel1.ImageAlign")));
         this.scalableLabel1.ImageIndex = ((int)(resources.GetObject("scalableLabel1.ImageIndex")));
         this.scalableLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scalableLabel1.ImeMode")));
         this.scalableLabel1.Location = ((System.Drawing.Point)(resources.GetObject("scalableLabel1.Location")));
         this.scalableLabel1.Name = "scalableLabel1";
         this.scalableLabel1.PaintBorder = false;
         this.scalableLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scalableLabel1.RightToLeft")));
         this.scalableLabel1.Size = ((System.Drawing.Size)(resources.GetObject("scalableLabel1.Size")));
         this.scalableLabel1.TabIndex = ((int)(resources.GetObject("scalableLabel1.TabIndex")));
         this.scalableLabel1.Text = resources.GetString("scalableLabel1.Text");
         this.scalableLabel1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("scalableLabel1.TextAlign")));
         this.scalableLabel1.Visible = ((bool)(resources.GetObject("scalableLabel1.Visible")));
         this.scalableLabel1.XRiteFontSize = XRite.UI.EFontSize.Medium;
         this.scalableLabel1.XRiteFontSizeString = resources.GetString("scalableLabel1.XRiteFontSizeString");
         this.scalableLabel1.XRiteFontType = XRite.UI.EFontType.Latin;
         // 
         // m_btnPreInkLimiting
         // 
         this.m_btnPreInkLimiting.AccessibleDescription = resources.GetString("m_btnPreInkLimiting.AccessibleDescription");
         this.m_btnPreInkLimiting.AccessibleName = resources.GetString("m_btnPreInkLimiting.AccessibleName");
         this.m_btnPreInkLimiting.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnPreInkLimiting.Anchor")));
         this.m_btnPreInkLimiting.BackColor = System.Drawing.Color.Transparent;
         this.m_btnPreInkLimiting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnPreInkLimiting.BackgroundImage")));
         this.m_btnPreInkLimiting.BorderColor = System.Drawing.Color.Red;
         this.m_btnPreInkLimiting.DisplayValueAsInteger = true;
         this.m_btnPreInkLimiting.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnPreInkLimiting.Dock")));
         this.m_btnPreInkLimiting.Editable = true;
         this.m_btnPreInkLimiting.Enabled = ((bool)(resources.GetObject("m_btnPreInkLimiting.Enabled")));
         this.m_btnPreInkLimiting.Font = ((System.Drawing.Font)(resources.GetObject("m_btnPreInkLimiting.Font")));
         this.m_btnPreInkLimiting.ForeColor = System.Drawing.Color.Black;
         this.m_btnPreInkLimiting.Icon = null;
         this.m_btnPreInkLimiting.IconLocation = new System.Drawing.Point(0, 0);
         this.m_btnPreInkLimiting.IconSize = new System.Drawing.Size(0, 0);
         this.m_btnPreInkLimiting.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnPreInkLimiting.ImeMode")));
         this.m_btnPreInkLimiting.InActive = false;
         this.m_btnPreInkLimiting.Location = ((System.Drawing.Point)(resources.GetObject("m_btnPreInkLimiting.Location")));
         this.m_btnPreInkLimiting.Name = "m_btnPreInkLimiting";
         this.m_btnPreInkLimiting.NegativeMode = false;
         this.m_btnPreInkLimiting.PaintBorder = false;
         this.m_btnPreInkLimiting.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnPreInkLimiting.RightToLeft")));
         this.m_btnPreInkLimiting.Size = ((System.Drawing.Size)(resources.GetObject("m_btnPreInkLimiting.Size")));
         this.m_btnPreInkLimiting.TabIndex = ((int)(resources.GetObject("m_btnPreInkLimiting.TabIndex")));
         this.m_btnPreInkLimiting.Text = resources.GetString("m_btnPreInkLimiting.Text");
         this.m_btnPreInkLimiting.TextCentered = ((bool)(resources.GetObject("m_btnPreInkLimiting.TextCentered")));
         this.m_btnPreInkLimiting.TextXOffset = ((int)(resources.GetObject("m_btnPreInkLimiting.TextXOffset")));
         this.m_btnPreInkLimiting.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
         this.m_btnPreInkLimiting.Visible = ((bool)(resources.GetObject("m_btnPreInkLimiting.Visible")));
         this.m_btnPreInkLimiting.XRiteFontSize = XRite.UI.EFontSize.Medium;
         this.m_btnPreInkLimiting.XRiteFontSizeString = resources.GetString("m_btnPreInkLimiting.XRiteFontSizeString");
         this.m_btnPreInkLimiting.XRiteFontStyle = XRite.UI.EFontStyle.Italic;
         this.m_btnPreInkLimiting.XRiteFontType = XRite.UI.EFontType.Latin;
         this.m_btnPreInkLimiting.eValueChanged += new XRite.UI.Scalable.Control.BtnNumericEditable.ValueChangedDelegate(this.m_btnPreInkLimiting_eValueChanged);
         // 
         // m_lblPreInkLimit
         // 
         this.m_lblPreInkLimit.AccessibleDescription = resources.GetString("m_lblPreInkLimit.AccessibleDescription");
         this.m_lblPreInkLimit.AccessibleName = resources.GetString("m_lblPreInkLimit.AccessibleName");
         this.m_lblPreInkLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblPreInkLimit.Anchor")));
         this.m_lblPreInkLimit.AutoSize = ((bool)(resources.GetObject("m_lblPreInkLimit.AutoSize")));
         this.m_lblPreInkLimit.BackColor = System.Drawing.Color.Transparent;
         this.m_lblPreInkLimit.BorderColor = System.Drawing.Color.Red;
         this.m_lblPreInkLimit.CausesValidation = false;
         this.m_lblPreInkLimit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblPreInkLimit.Dock")));
         this.m_lblPreInkLimit.Enabled = ((bool)(resources.GetObject("m_lblPreInkLimit.Enabled")));
         this.m_lblPreInkLimit.Font = ((System.Drawing.Font)(resources.GetObject("m_lblPreInkLimit.Font")));
         this.m_lblPreInkLimit.ForeColor = System.Drawing.Color.Black;
         this.m_lblPreInkLimit.Image = ((System.Drawing.Image)(resources.GetObject("m_lblPreInkLimit.Image")));
         this.m_lblPreInkLimit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblPreInkLimit.ImageAlign")));
         this.m_lblPreInkLimit.ImageIndex = ((int)(resources.GetObject("m_lblPreInkLimit.ImageIndex")));
         this.m_lblPreInkLimit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblPreInkLimit.ImeMode")));
         this.m_lblPreInkLimit.Location = ((System.Drawing.Point)(resources.GetObject("m_lblPreInkLimit.Location")));
         this.m_lblPreInkLimit.Name = "m_lblPreInkLimit";
         this.m_lblPreInkLimit.PaintBorder = false;
         this.m_lblPreInkLimit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblPreInkLimit.RightToLeft")));
         this.m_lblPreInkLimit.Size = ((System.Drawing.Size)(resources.GetObject("m_lblPreInkLimit.Size")));
         this.m_lblPreInkLimit.TabIndex = ((int)(resources.GetObject("m_lblPreInkLimit.TabIndex")));
         this.m_lblPreInkLimit.Text = resources.GetString("m_lblPreInkLimit.Text");
         this.m_lblPreInkLimit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblPreInkLimit.TextAlign")));
         this.m_lblPreInkLimit.Visible = ((bool)(resources.GetObject("m_lblPreInkLimit.Visible")));
         this.m_lblPreInkLimit.XRiteFontSize = XRite.UI.EFontSize.Medium;
         this.m_lblPreInkLimit.XRiteFontSizeString = resources.GetString("m_lblPreInkLimit.XRiteFontSizeString");
         this.m_lblPreInkLimit.XRiteFontType = XRite.UI.EFontType.Latin;
         // 
         // m_listBoxQuality
         // 
         this.m_listBoxQuality.AccessibleDescription = resources.GetString("m_listBoxQuality.AccessibleDescription");
         this.m_listBoxQuality.AccessibleName = resources.GetString("m_listBoxQuality.AccessibleName");
         this.m_listBoxQuality.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_listBoxQuality.Anchor")));
         this.m_listBoxQuality.AutoScroll = ((bool)(resources.GetObject("m_listBoxQuality.AutoScroll")));
         this.m_listBoxQuality.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_listBoxQuality.AutoScrollMargin")));
         this.m_listBoxQuality.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_listBoxQuality.AutoScrollMinSize")));
         this.m_listBoxQuality.BackColor = System.Drawing.Color.Transparent;
         this.m_listBoxQuality.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_listBoxQuality.BackgroundImage")));
         this.m_listBoxQuality.BackGroundImageSelected = null;
         this.m_listBoxQuality.BackGroundImageUnSelected = null;
         this.m_listBoxQuality.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_listBoxQuality.Dock")));
         this.m_listBoxQuality.Enabled = ((bool)(resources.GetObject("m_listBoxQuality.Enabled")));
         this.m_listBoxQuality.FindComponentsLocation = new System.Drawing.Point(352, 40);
         this.m_listBoxQuality.Font = ((System.Drawing.Font)(resources.GetObject("m_listBoxQuality.Font")));
         this.m_listBoxQuality.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_listBoxQuality.ImeMode")));
         this.m_listBoxQuality.ListBoxTitle = "Quality";
         this.m_listBoxQuality.Location = ((System.Drawing.Point)(resources.GetObject("m_listBoxQuality.Location")));
         this.m_listBoxQuality.Name = "m_listBoxQuality";
         this.m_listBoxQuality.PageComponentsLocation = new System.Drawing.Point(352, 150);
         this.m_listBoxQuality.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_listBoxQuality.RightToLeft")));
         this.m_listBoxQuality.Selected = false;
         this.m_listBoxQuality.Size = ((System.Drawing.Size)(resources.GetObject("m_listBoxQuality.Size")));
         this.m_listBoxQuality.TabIndex = ((int)(resources.GetObject("m_listBoxQuality.TabIndex")));
         this.m_listBoxQuality.Visible = ((bool)(resources.GetObject("m_listBoxQuality.Visible")));
         this.m_listBoxQuality.ListBoxItemSelected += new XRite.UI.Scalable.Control.CtrlScalableListBox.ListBoxItemSelectedDelegate(this.m_listBoxQuality_ListBoxItemSelected);
         // 
         // m_lblDPAperture
         // 
         this.m_lblDPAperture.AccessibleDescription = resources.GetString("m_lblDPAperture.AccessibleDescription");
         this.m_lblDPAperture.AccessibleName = resources.GetString("m_lblDPAperture.AccessibleName");
         this.m_lblDPAperture.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblDPAperture.Anchor")));
         this.m_lblDPAperture.AutoSize = ((bool)(resources.GetObject("m_lblDPAperture.AutoSize")));
         this.m_lblDPAperture.BackColor = System.Drawing.Color.Transparent;
         this.m_lblDPAperture.BorderColor = System.Drawing.Color.Red;
         this.m_lblDPAperture.CausesValidation = false;
         this.m_lblDPAperture.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblDPAperture.Dock")));
         this.m_lblDPAperture.Enabled = ((bool)(resources.GetObject("m_lblDPAperture.Enabled")));
         this.m_lblDPAperture.Font = ((System.Drawing.Font)(resources.GetObject("m_lblDPAperture.Font")));
         this.m_lblDPAperture.ForeColor = System.Drawing.Color.Black;
         this.m_lblDPAperture.Image = ((System.Drawing.Image)(resources.GetObject("m_lblDPAperture.Image")));
         this.m_lblDPAperture.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblDPAperture.ImageAlign")));
         this.m_lblDPAperture.ImageIndex = ((int)(resources.GetObject("m_lblDPAperture.ImageIndex")));
         this.m_lblDPAperture.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblDPAperture.ImeMode")));
         this.m_lblDPAperture.Location = ((System.Drawing.Point)(resources.GetObject("m_lblDPAperture.Location")));
         this.m_lblDPAperture.Name = "m_lblDPAperture";
         this.m_lblDPAperture.PaintBorder = false;
         this.m_lblDPAperture.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblDPAperture.RightToLeft")));
         this.m_lblDPAperture.Size = ((System.Drawing.Size)(resources.GetObject("m_lblDPAperture.Size")));
         this.m_lblDPAperture.TabIndex = ((int)(resources.GetObject("m_lblDPAperture.TabIndex")));
         this.m_lblDPAperture.Text = resources.GetString("m_lblDPAperture.Text");
         this.m_lblDPAperture.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblDPAperture.TextAlign")));
         this.m_lblDPAperture.Visible = ((bool)(resources.GetObject("m_lblDPAperture.Visible")));
         this.m_lblDPAperture.XRiteFontSize = XRite.UI.EFontSize.Medium;
         this.m_lblDPAperture.XRiteFontSizeString = resources.GetString("m_lblDPAperture.XRiteFontSizeString");
         this.m_lblDPAperture.XRiteFontType = XRite.UI.EFontType.Latin;
         // 
         // m_btnDPAperture
         // 
         this.m_btnDPAperture.AccessibleDescription = resources.GetString("m_btnDPAperture.AccessibleDescription");
         this.m_btnDPAperture.AccessibleName = resources.GetString("m_btnDPAperture.AccessibleName");
         this.m_btnDPAperture.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnDPAperture.Anchor")));
         this.m_btnDPAperture.BackColor = System.Drawing.Color.Transparent;
         this.m_btnDPAperture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnDPAperture.BackgroundImage")));
         this.m_btnDPAperture.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnDPAperture.Dock")));
         this.m_btnDPAperture.Enabled = ((bool)(resources.GetObject("m_btnDPAperture.Enabled")));
         this.m_btnDPAperture.Font = ((System.Drawing.Font)(resources.GetObject("m_btnDPAperture.Font")));
         this.m_btnDPAperture.Icon = null;
         this.m_btnDPAperture.IconLocation = new System.Drawing.Point(0, 0);
         this.m_btnDPAperture.IconSize = new System.Drawing.Size(0, 0);
         this.m_btnDPAperture.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnDPAperture.ImeMode")));
         this.m_btnDPAperture.InActive = false;
         this.m_btnDPAperture.Location = ((System.Drawing.Point)(resources.GetObject("m_btnDPAperture.Location")));
         this.m_btnDPAperture.Name = "m_btnDPAperture";
         this.m_btnDPAperture.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnDPAperture.RightToLeft")));
         this.m_btnDPAperture.Selected = false;
         this.m_btnDPAperture.Size = ((System.Drawing.Size)(resources.GetObject("m_btnDPAperture.Size")));
         this.m_btnDPAperture.TabIndex = ((int)(resources.GetObject("m_btnDPAperture.TabIndex")));
         this.m_btnDPAperture.Text = resources.GetString("m_btnDPAperture.Text");
         this.m_btnDPAperture.TextCentered = ((bool)(resources.GetObject("m_btnDPAperture.TextCentered")));
         this.m_btnDPAperture.TextXOffset = ((int)(resources.GetObject("m_btnDPAperture.TextXOffset")));
         this.m_btnDPAperture.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
         this.m_btnDPAperture.Visible = ((bool)(resources.GetObject("m_btnDPAperture.Visible")));
         this.m_btnDPAperture.XRiteFontSize = XRite.UI.EFontSize.Small;
         this.m_btnDPAperture.XRiteFontSizeString = resources.GetString("m_btnDPAperture.XRiteFontSizeString");
         this.m_btnDPAperture.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
         this.m_btnDPAperture.XRiteFontType = XRite.UI.EFontType.Latin;
         this.m_btnDPAperture.Click += new System.EventHandler(this.m_btnDPAperture_Click);
         // 
         // m_lblCustomAperture
         // 
         this.m_lblCustomAperture.AccessibleDescription = resources.GetString("m_lblCustomAperture.AccessibleDescription");
         this.m_lblCustomAperture.AccessibleName = resources.GetString("m_lblCustomAperture.AccessibleName");
         this.m_lblCustomAperture.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblCustomAperture.Anchor")));
         this.m_lblCustomAperture.AutoSize = ((bool)(resources.GetObject("m_lblCustomAperture.AutoSize")));
         this.m_lblCustomAperture.BackColor = System.Drawing.Color.Transparent;
         this.m_lblCustomAperture.BorderColor = System.Drawing.Color.Red;
         this.m_lblCustomAperture.CausesValidation = false;
         this.m_lblCustomAperture.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblCustomAperture.Dock")));
         this.m_lblCustomAperture.Enabled = ((bool)(resources.GetObject("m_lblCustomAperture.Enabled")));
         this.m_lblCustomAperture.Font = ((System.Drawing.Font)(resources.GetObject("m_lblCustomAperture.Font")));
         this.m_lblCustomAperture.ForeColor = System.Drawing.Color.Black;
         this.m_lblCustomAperture.Image = ((System.Drawing.Image)(resources.GetObject("m_lblCustomAperture.Image")));
         this.m_lblCustomAperture.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblCustomAperture.ImageAlign")));
         this.m_lblCustomAperture.ImageIndex = ((int)(resources.GetObject("m_lblCustomAperture.ImageIndex")));
         this.m_lblCustomAperture.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblCustomAperture.ImeMode")));
         this.m_lblCustomAperture.Location = ((System.Drawing.Point)(resources.GetObject("m_lblCustomAperture.Location")));
         this.m_lblCustomAperture.Name = "m_lblCustomAperture";
         this.m_lblCustomAperture.PaintBorder = false;
         this.m_lblCustomAperture.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblCustomAperture.RightToLeft")));
         this.m_lblCustomAperture.Size = ((System.Drawing.Size)(resources.GetObject("m_lblCustomAperture.Size")));
         this.m_lblCustomAperture.TabIndex = ((int)(resources.GetObject("m_lblCustomAperture.TabIndex")));
         this.m_lblCustomAperture.Text = resources.GetString("m_lblCustomAperture.Text");
         this.m_lblCustomAperture.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblCustomAperture.TextAlign")));
         this.m_lblCustomAperture.Visible = ((bool)(resources.GetObject("m_lblCustomAperture.Visible")));
         this.m_lblCustomAperture.XRiteFontSize = XRite.UI.EFontSize.Medium;
         this.m_lblCustomAperture.XRiteFontSizeString = resources.GetString("m_lblCustomAperture.XRiteFontSizeString");
         this.m_lblCustomAperture.XRiteFontType = XRite.UI.EFontType.Latin;
         // 
         // m_btnCustomAperture
         // 
         this.m_btnCustomAperture.AccessibleDescription = resources.GetString("m_btnCustomAperture.AccessibleDescription");
         this.m_btnCustomAperture.AccessibleName = resources.GetString("m_btnCustomAperture.AccessibleName");
         this.m_btnCustomAperture.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnCustomAperture.Anchor")));
         this.m_btnCustomAperture.BackColor = System.Drawing.Color.Transparent;
         this.m_btnCustomAperture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnCustomAperture.BackgroundImage")));
         this.m_btnCustomAperture.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnCustomAperture.Dock")));
         this.m_btnCustomAperture.Enabled = ((bool)(resources.GetObject("m_btnCustomAperture.Enabled")));
         this.m_btnCustomAperture.Font = ((System.Drawing.Font)(resources.GetObject("m_btnCustomAperture.Font")));
         this.m_btnCustomAperture.Icon = null;
         this.m_btnCustomAperture.IconLocation = new System.Drawing.Point(0, 0);
         this.m_btnCustomAperture.IconSize = new System.Drawing.Size(0, 0);
         this.m_btnCustomAperture.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnCustomAperture.ImeMode")));
         this.m_btnCustomAperture.InActive = false;
         this.m_btnCustomAperture.Location = ((System.Drawing.Point)(resources.GetObject("m_btnCustomAperture.Location")));
         this.m_btnCustomAperture.Name = "m_btnCustomAperture";
         this.m_btnCustomAperture.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnCustomAperture.RightToLeft")));
         this.m_btnCustomAperture.Selected = false;
         this.m_btnCustomAperture.Size = ((System.Drawing.Size)(resources.GetObject("m_btnCustomAperture.Size")));
         this.m_btnCustomAperture.TabIndex = ((int)(resources.GetObject("m_btnCustomAperture.TabIndex")));
         this.m_btnCustomAperture.Text = resources.GetString("m_btnCustomAperture.Text");
         this.m_btnCustomAperture.TextCentered = ((bool)(resources.GetObject("m_btnCustomAperture.TextCentered")));
         this.m_btnCustomAperture.TextXOffset = ((int)(resources.GetObject("m_btnCustomAperture.TextXOffset")));
         this.m_btnCustomAperture.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
         this.m_btnCustomAperture.Visible = ((bool)(resources.GetObject("m_btnCustomAperture.Visible")));
         this.m_btnCustomAperture.XRiteFontSize = XRite.UI.EFontSize.Small;
         this.m_btnCustomAperture.XRiteFontSizeString = resources.GetString("m_btnCustomAperture.XRiteFontSizeString");
         this.m_btnCustomAperture.XRiteFontStyle = XRite.UI.EFontStyle.Regular;
         this.m_btnCustomAperture.XRiteFontType = XRite.UI.EFontType.Latin;
         this.m_btnCustomAperture.Click += new System.EventHandler(this.m_btnCustomAperture_Click);
         // 
         // m_btnCustomWidth
         // 
         this.m_btnCustomWidth.AccessibleDescription = resources.GetString("m_btnCustomWidth.AccessibleDescription");
         this.m_btnCustomWidth.AccessibleName = resources.GetString("m_btnCustomWidth.AccessibleName");
         this.m_btnCustomWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnCustomWidth.Anchor")));
         this.m_btnCustomWidth.BackColor = System.Drawing.Color.Transparent;
         this.m_btnCustomWidth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnCustomWidth.BackgroundImage")));
         this.m_btnCustomWidth.BorderColor = System.Drawing.Color.Red;
         this.m_btnCustomWidth.DisplayValueAsInteger = false;
         this.m_btnCustomWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnCustomWidth.Dock")));
         this.m_btnCustomWidth.Editable = true;
         this.m_btnCustomWidth.Enabled = ((bool)(resources.GetObject("m_btnCustomWidth.Enabled")));
         this.m_btnCustomWidth.Font = ((System.Drawing.Font)(resources.GetObject("m_btnCustomWidth.Font")));
         this.m_btnCustomWidth.ForeColor = System.Drawing.Color.Black;
         this.m_btnCustomWidth.Icon = null;
         this.m_btnCustomWidth.IconLocation = new System.Drawing.Point(0, 0);
         this.m_btnCustomWidth.IconSize = new System.Drawing.Size(0, 0);
         this.m_btnCustomWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnCustomWidth.ImeMode")));
         this.m_btnCustomWidth.InActive = false;
         this.m_btnCustomWidth.Location = ((System.Drawing.Point)(resources.GetObject("m_btnCustomWidth.Location")));
         this.m_btnCustomWidth.Name = "m_btnCustomWidth";
         this.m_btnCustomWidth.NegativeMode = false;
         this.m_btnCustomWidth.PaintBorder = false;
         this.m_btnCustomWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnCustomWidth.RightToLeft")));
         this.m_btnCustomWidth.Size = ((System.Drawing.Size)(resources.GetObject("m_btnCustomWidth.Size")));
         this.m_btnCustomWidth.TabIndex = ((int)(resources.GetObject("m_btnCustomWidth.TabIndex")));
         this.m_btnCustomWidth.Text = resources.GetString("m_btnCustomWidth.Text");
         this.m_btnCustomWidth.TextCentered = ((bool)(resources.GetObject("m_btnCustomWidth.TextCentered")));
         this.m_btnCustomWidth.TextXOffset = ((int)(resources.GetObject("m_btnCustomWidth.TextXOffset")));
         this.m_btnCustomWidth.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
         this.m_btnCustomWidth.Visible = ((bool)(resources.GetObject("m_btnCustomWidth.Visible")));
         this.m_btnCustomWidth.XRiteFontSize = XRite.UI.EFontSize.Medium;
         this.m_btnCustomWidth.XRiteFontSizeString = resources.GetString("m_btnCustomWidth.XRiteFontSizeString");
         this.m_btnCustomWidth.XRiteFontStyle = XRite.UI.EFontStyle.Italic;
         this.m_btnCustomWidth.XRiteFontType = XRite.UI.EFontType.Latin;
         // 
         // m_btnCustomHeight
         // 
         this.m_btnCustomHeight.AccessibleDescription = resources.GetString("m_btnCustomHeight.AccessibleDescription");
         this.m_btnCustomHeight.AccessibleName = resources.GetString("m_btnCustomHeight.AccessibleName");
         this.m_btnCustomHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnCustomHeight.Anchor")));
         this.m_btnCustomHeight.BackColor = System.Drawing.Color.Transparent;
         this.m_btnCustomHeight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnCustomHeight.BackgroundImage")));
         this.m_btnCustomHeight.BorderColor = System.Drawing.Color.Red;
         this.m_btnCustomHeight.DisplayValueAsInteger = false;
         this.m_btnCustomHeight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnCustomHeight.Dock")));
         this.m_btnCustomHeight.Editable = true;
         this.m_btnCustomHeight.Enabled = ((bool)(resources.GetObject("m_btnCustomHeight.Enabled")));
         this.m_btnCustomHeight.Font = ((System.Drawing.Font)(resources.GetObject("m_btnCustomHeight.Font")));
         this.m_btnCustomHeight.ForeColor = System.Drawing.Color.Black;
         this.m_btnCustomHeight.Icon = null;
         this.m_btnCustomHeight.IconLocation = new System.Drawing.Point(0, 0);
         this.m_btnCustomHeight.IconSize = new System.Drawing.Size(0, 0);
         this.m_btnCustomHeight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnCustomHeight.ImeMode")));
         this.m_btnCustomHeight.InActive = false;
         this.m_btnCustomHeight.Location = ((System.Drawing.Point)(resources.GetObject("m_btnCustomHeight.Location")));
         this.m_btnCustomHeight.Name = "m_btnCustomHeight";
         this.m_btnCustomHeight.NegativeMode = false;
         this.m_btnCustomHeight.PaintBorder = false;
         this.m_btnCustomHeight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnCustomHeight.RightToLeft")));
         this.m_btnCustomHeight.Size = ((System.Drawing.Size)(resources.GetObject("m_btnCustomHeight.Size")));
         this.m_btnCustomHeight.TabIndex = ((int)(resources.GetObject("m_btnCustomHeight.TabIndex")));
         this.m_btnCustomHeight.Text = resources.GetString("m_btnCustomHeight.Text");
         this.m_btnCustomHeight.TextCentered = ((bool)(resources.GetObject("m_btnCustomHeight.TextCentered")));
         this.m_btnCustomHeight.TextXOffset = ((int)(resources.GetObject("m_btnCustomHeight.TextXOffset")));
         this.m_btnCustomHeight.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
         this.m_btnCustomHeight.Visible = ((bool)(resources.GetObject("m_btnCustomHeight.Visible")));
         this.m_btnCustomHeight.XRiteFontSize = XRite.UI.EFontSize.Medium;
         this.m_btnCustomHeight.XRiteFontSizeString = resources.GetString("m_btnCustomHeight.XRiteFontSizeString");
         this.m_btnCustomHeight.XRiteFontStyle = XRite.UI.EFontStyle.Italic;
         this.m_btnCustomHeight.XRiteFontType = XRite.UI.EFontType.Latin;
         // 
         // m_lblMultiplySymbol
         // 
         this.m_lblMultiplySymbol.AccessibleDescription = resources.GetString("m_lblMultiplySymbol.AccessibleDescription");
         this.m_lblMultiplySymbol.AccessibleName = resources.GetString("m_lblMultiplySymbol.AccessibleName");
         this.m_lblMultiplySymbol.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblMultiplySymbol.Anchor")));
         this.m_lblMultiplySymbol.AutoSize = ((bool)(resources.GetObject("m_lblMultiplySymbol.AutoSize")));
         this.m_lblMultiplySymbol.BackColor = System.Drawing.Color.Transparent;
         this.m_lblMultiplySymbol.BorderColor = System.Drawing.Color.Red;
         this.m_lblMultiplySymbol.CausesValidation = false;
         this.m_lblMultiplySymbol.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblMultiplySymbol.Dock")));
         this.m_lblMultiplySymbol.Enabled = ((bool)(resources.GetObject("m_lblMultiplySymbol.Enabled")));
         this.m_lblMultiplySymbol.Font = ((System.Drawing.Font)(resources.GetObject("m_lblMultiplySymbol.Font")));
         this.m_lblMultiplySymbol.ForeColor = System.Drawing.Color.Black;
         this.m_lblMultiplySymbol.Image = ((System.Drawing.Image)(resources.GetObject("m_lblMultiplySymbol.Image")));
         this.m_lblMultiplySymbol.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblMultiplySymbol.ImageAlign")));
         this.m_lblMultiplySymbol.ImageIndex = ((int)(resources.GetObject("m_lblMultiplySymbol.ImageIndex")));
         this.m_lblMultiplySymbol.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblMultiplySymbol.ImeMode")));
         this.m_lblMultiplySymbol.Location = ((System.Drawing.Point)(resources.GetObject("m_lblMultiplySymbol.Location")));
         this.m_lblMultiplySymbol.Name = "m_lblMultiplySymbol";
         this.m_lblMultiplySymbol.PaintBorder = false;
         this.m_lblMultiplySymbol.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblMultiplySymbol.RightToLeft")));
         this.m_lblMultiplySymbol.Size = ((System.Drawing.Size)(resources.GetObject("m_lblMultiplySymbol.Size")));
         this.m_lblMultiplySymbol.TabIndex = ((int)(resources.GetObject("m_lblMultiplySymbol.TabIndex")));
         this.m_lblMultiplySymbol.Text = resources.GetString("m_lblMultiplySymbol.Text");
         this.m_lblMultiplySymbol.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblMultiplySymbol.TextAlign")));
         this.m_lblMultiplySymbol.Visible = ((bool)(resources.GetObject("m_lblMultiplySymbol.Visible")));
         this.m_lblMultiplySymbol.XRiteFontSize = XRite.UI.EFontSize.Title;
         this.m_lblMultiplySymbol.XRiteFontSizeString = resources.GetString("m_lblMultiplySymbol.XRiteFontSizeString");
         this.m_lblMultiplySymbol.XRiteFontType = XRite.UI.EFontType.Latin;
         // 
         // DlgProfileTargetSecondCreate
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.m_lblMultiplySymbol);
         this.Controls.Add(this.m_btnCustomHeight);
         this.Controls.Add(this.m_btnCustomWidth);
         this.Controls.Add(this.m_lblCustomAperture);
         this.Controls.Add(this.m_btnCustomAperture);
         this.Controls.Add(this.m_lblDPAperture);
         this.Controls.Add(this.m_btnDPAperture);
         this.Controls.Add(this.m_lblSmallAperture);
         this.Controls.Add(this.m_listBoxQuality);
         this.Controls.Add(this.m_btnPreInkLimiting);
         this.Controls.Add(this.m_lblPreInkLimit);
         this.Controls.Add(this.scalableLabel1);
         this.Controls.Add(this.m_btnOutputTargetLength);
         this.Controls.Add(this.m_lblMediumAperture);
         this.Controls.Add(this.m_btnMediumAperture);
         this.Controls.Add(this.m_btnSmallAperture);
         this.Controls.Add(this.m_lblApertureSize);
         this.Controls.Add(this.m_lblOutputTargetLength);
         this.Controls.Add(this.m_btnSaveTarget);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.HelpButton = true;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "DlgProfileTargetSecondCreate";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.ShowHelpButton = true;
         this.SizeOfDialog = new System.Drawing.Size(656, 960);
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.TitleText = resources.GetString("$this.TitleText");
         this.Controls.SetChildIndex(this.m_btnCancel, 0);
         this.Controls.SetChildIndex(this.m_lblCancel, 0);
         this.Controls.SetChildIndex(this.m_btnSaveTarget, 0);
         this.Controls.SetChildIndex(this.m_lblOutputTargetLength, 0);
         this.Controls.SetChildIndex(this.m_btnClose, 0);
         this.Controls.SetChildIndex(this.m_lblClose, 0);
         this.Controls.SetChildIndex(this.m_lblApertureSize, 0);
         this.Controls.SetChildIndex(this.m_btnSmallAperture, 0);
         this.Controls.SetChildIndex(this.m_btnMediumAperture, 0);
         this.Controls.SetChildIndex(this.m_lblMediumAperture, 0);
         this.Controls.SetChildIndex(this.m_btnOutputTargetLength, 0);
         this.Controls.SetChildIndex(this.scalableLabel1, 0);
         this.Controls.SetChildIndex(this.m_lblPreInkLimit, 0);
         this.Controls.SetChildIndex(this.m_btnPreInkLimiting, 0);
         this.Controls.SetChildIndex(this.m_listBoxQuality, 0);
         this.Controls.SetChildIndex(this.m_lblSmallAperture, 0);
         this.Controls.SetChildIndex(this.m_btnDPAperture, 0);
         this.Controls.SetChildIndex(this.m_lblDPAperture, 0);
         this.Controls.SetChildIndex(this.m_btnCustomAperture, 0);
         this.Controls.SetChildIndex(this.m_lblCustomAperture, 0);
         this.Controls.SetChildIndex(this.m_btnCustomWidth, 0);
         this.Controls.SetChildIndex(this.m_btnCustomHeight, 0);
         this.Controls.SetChildIndex(this.m_lblMultiplySymbol, 0);
         this.ResumeLayout(false);

      }

      #endregion

      private XRite.UI.Scalable.Control.ScalableLabel m_lblApertureSize;
      private XRite.UI.Scalable.Control.BtnRadio m_btnSmallAperture;
      private XRite.UI.Scalable.Control.BtnRadio m_btnMediumAperture;
      private XRite.UI.Scalable.Control.ScalableLabel m_lblMediumAperture;
      private XRite.UI.Scalable.Control.ScalableLabel m_lblSmallAperture;
      private XRite.UI.Scalable.Control.ScalableLabel m_lblOutputTargetLength;
      private XRite.UI.Scalable.Control.BtnNumericEditable m_btnOutputTargetLength;
      private XRite.UI.Scalable.Control.ScalableLabel scalableLabel1;
      private XRite.UI.Scalable.Control.BtnNumericEditable m_btnPreInkLimiting;
      private XRite.UI.Scalable.Control.ScalableLabel m_lblPreInkLimit;
      private XRite.UI.Scalable.Control.CtrlScalableListBox m_listBoxQuality;
      private XRite.UI.Scalable.Control.ScalableLabel m_lblDPAperture;
      private XRite.UI.Scalable.Control.BtnRadio m_btnDPAperture;
      private XRite.UI.Scalable.Control.ScalableLabel m_lblCustomAperture;
      private XRite.UI.Scalable.Control.BtnRadio m_btnCustomAperture;
      private XRite.UI.Scalable.Control.BtnNumericEditable m_btnCustomWidth;
      private XRite.UI.Scalable.Control.BtnNumericEditable m_btnCustomHeight;
      private XRite.UI.Scalable.Control.ScalableLabel m_lblMultiplySymbol;
      private XRite.UI.Scalable.Control.BtnMediumWidth m_btnSaveTarget;
   }
}
