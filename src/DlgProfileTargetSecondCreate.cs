/*
 * A passive view for the second target-creation step: it turns control events into calls on the
 * delegates registered through the Add methods, and it exposes properties that read or write the
 * aperture, quality, pre-ink and length controls directly. Subscribers learn what changed by
 * reading those properties, because only the aperture and pre-ink events carry a value. The
 * Aperture setter keeps exactly one aperture radio selected and shows the custom width, height and
 * multiply sign only for Custom. SetAndDisplayNumberOfPatches must fill the quality list before
 * NumberOfPatches is read, since the getter casts the selected item. SetApertureSizes must be
 * called once, because it replaces each label's text with its formatted result.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using XRite.UI.Scalable.Form;
using XRite.UI.Scalable.Control;
using XRite.UI;
using XRite.UI.Enums;
using XRite.Help;
using XRite.Help.UI;
using ProfileTargetEditor.Create;
using ProfileLibraryMPL;
using ATSIICore.Help;
using ATSIICore.Profiling;

namespace ProfileTargetEditor
{  
   public partial class DlgProfileTargetSecondCreate : DlgTemplate, IProfileTargetSecondCreateView
   {
      /// <summary>
      /// Designer controls are created first, so the lines below can safely touch m_listBoxQuality;
      /// the localized title then replaces the "Quality" literal the designer assigned.
      /// </summary>
      public DlgProfileTargetSecondCreate()
      {
         InitializeComponent();
         m_listBoxQuality.ListBoxTitle = ResourceBundleProfileTargetEditor.GetResourceBundleProfileTargetEditor().GetString("QUALITY");
         AdjustFormToUsersResolution();

         // Turn Help on
         HelpEvent helpEvent = HelpHelper.CreateHelpEvent(this.GetType(), this, "PTE_TargetSetup2.htm");
         // Each raise of eOnHelpEvent opens help on the fixed topic file given above.
         eOnHelpEvent += new OnHelpEvent(helpEvent.DisplayHelpDialog);
      }

      #region Events
      private void m_btnSaveTarget_Click(object sender, EventArgs e)
      {
         // The event is copied to a local before the null check, so an unsubscribe between the
         // check and the call cannot leave a null delegate to invoke; every raise in this class
         // uses the same pattern.
         SaveClickButtonDelegate del = eSaveClickButtonDelegate;
         if( del != null )
            del();
      }
      #endregion

      #region IProfileTargetSecondCreateView Members
      public event SaveClickButtonDelegate eSaveClickButtonDelegate;

      /// <summary>
      /// Each Add method only appends to its event, so registering the same delegate twice makes it
      /// run twice per raise.
      /// </summary>
      public void AddSaveClickButtonListener( SaveClickButtonDelegate del )
      {
         this.eSaveClickButtonDelegate += del;
      }

      public event ApertureSizeButtonDelegate eApertureSizeButtonDelegate;

      public void AddApertureSizeButtonDelegate( ApertureSizeButtonDelegate del )
      {
         this.eApertureSizeButtonDelegate += del;
      }

      public event PreInkLimitValueChangeDelegate ePreInkLimitValueChangeDelegate;

      public void AddPreInkLimitValueChangeDelegate( PreInkLimitValueChangeDelegate del )
      {
         this.ePreInkLimitValueChangeDelegate +=del;
      }
      
      public event NumberOfPatchesChangeDelegate eNumberOfPatchesChangeDelegate;

      public void AddNumberOfPatchesChangeDelegate( NumberOfPatchesChangeDelegate del )
      {
         this.eNumberOfPatchesChangeDelegate += del;
      }

      /// <summary>
      ///  Length of the output target
      /// </summary>
      public double OutputTargetLength
      {
         get
         {
            return m_btnOutputTargetLength.GetValue();
         }
         set
         {
            // Values are narrowed to float for the control, so precision beyond float is lost on a
            // round trip through the getter.
            m_btnOutputTargetLength.SetValue( (float)(value) );
         }
      }

      /// <summary>
      ///  Value(in %) to which inks will be limited in the patches
      /// </summary>
      public float PreInkLimiting
      {
         get
         {
            return m_btnPreInkLimiting.GetValue();
         }
         set
         {
            m_btnPreInkLimiting.SetValue( value );
         }
      }

      /// <summary>
      /// Returns the number of patches selected
      /// </summary>
      public AItemNumberOfPatch NumberOfPatches
      {
         get
         {
            // If the selected item is not a ScalableListBoxItem, the first as-cast yields null and
            // the method call throws; if the stored object is not an AItemNumberOfPatch, the
            // getter returns null.
            return (m_listBoxQuality.GetSelectedItem() as ScalableListBoxItem).GetListBoxObject() as AItemNumberOfPatch;
         }
         set
         {
            // The change event is raised only after the new selection is made, so listeners
            // reading NumberOfPatches see the new value.
            m_listBoxQuality.SelectListBoxObject( value );
            // It fires even when the selection did not change.
            NumberOfPatchesChangeDelegate del = eNumberOfPatchesChangeDelegate;
            if( del != null )
               del();
         }
      }

      /// <summary>
      /// Returns the aperture selected
      /// </summary>
      public eApertureType Aperture
      {
         get
         {
            // The radios are checked in the order Small, Medium, DP; anything else, including no
            // radio selected at all, is reported as Custom.
            if( m_btnSmallAperture.Selected == true )
               return eApertureType.ApertureSizeSmall;
            else if( m_btnMediumAperture.Selected == true )
               return eApertureType.ApertureSizeMedium;
            else if( m_btnDPAperture.Selected == true )
               return eApertureType.ApertureSizeDP;
            else
               return eApertureType.Custom;
         }
         set
         {
            // Any value other than the three named sizes falls into the last branch and is treated
            // as Custom, which also reveals the custom editors.
            if( value == eApertureType.ApertureSizeSmall )
            {
               m_btnSmallAperture.Selected= true;
               m_btnMediumAperture.Selected= false;
               m_btnDPAperture.Selected= false;
               m_btnCustomAperture.Selected = false;
               DisplayCustomPatchWidthAndHeight( false );
            }
            else if( value == eApertureType.ApertureSizeMedium )
            {
               m_btnSmallAperture.Selected = false;
               m_btnMediumAperture.Selected = true;
               m_btnDPAperture.Selected = false;
               m_btnCustomAperture.Selected = false;
               DisplayCustomPatchWidthAndHeight( false );
            }
            else if( value == eApertureType.ApertureSizeDP )
            {
               m_btnSmallAperture.Selected = false;
               m_btnMediumAperture.Selected = false;
               m_btnDPAperture.Selected = true;
               m_btnCustomAperture.Selected = false;
               DisplayCustomPatchWidthAndHeight( false );
            }
            else
            {
               m_btnSmallAperture.Selected = false;
               m_btnMediumAperture.Selected = false;
               m_btnDPAperture.Selected = false;
               m_btnCustomAperture.Selected = true;
               DisplayCustomPatchWidthAndHeight( true );
            }
         }
      }

      /// <summary>
      /// Closes the dialog box
      /// </summary>
      public void CloseDialog()
      {
         this.Close();
      }

      /// <summary>
      /// Sets the title of the dialog box. It will be either 'Create' or 'Add Patches'
      /// </summary>
      /// <param name="strTitle"></param>
      public void SetTitle( string strTitle )
      {
         // This overrides the TitleText that InitializeComponent loaded from resources.
         TitleText = strTitle;
      }

      /// <summary>
      /// Display the list of number of patch
      /// </summary>
      /// <param name="patchArray">Array of NumberOfPatch objects</param>
      public void SetAndDisplayNumberOfPatches( ArrayList patchArray )
      {
         // Clearing first makes repeated calls replace the list rather than append to it.
         m_listBoxQuality.RemoveAllItems();
         // The foreach casts each element, so an element of any other type throws
         // InvalidCastException partway through, leaving only the earlier items added.
         foreach( AItemNumberOfPatch npb in patchArray )
         {
            m_listBoxQuality.AddItem( npb, EListBoxItemType.ListBoxObject );
         }
      }

      /// <summary>
      /// Returns the numberOfPatches list box's selected index
      /// </summary>
      public int NumberOfPatchesSelectedIndex
      {
         get
         {
            return m_listBoxQuality.GetSelectedIndex();
         }
         set
         {
            m_listBoxQuality.SelectListBoxIndex( value );
         }
      }

      /// <summary>
      ///  Sets the minimum and maximum values for the preink limit button
      /// </summary>
      /// <param name="iMaxPreInkLimit"> Maximum value of the preink limit button</param>
      /// <param name="iMinPreInkLimit"> Minimum value of the preink limit button</param>
      public void SetMinMaxPreInkLimiting( int iMaxPreInkLimit, int iMinPreInkLimit )
      {
         m_btnPreInkLimiting.SetMaxValue( iMaxPreInkLimit );
         m_btnPreInkLimiting.SetMinValue( iMinPreInkLimit );
      }

      /// <summary>
      ///  Sets the minimum and maximum values for the max length button
      /// </summary>
      /// <param name="iMaxLength"> Maximum value</param>
      /// <param name="iMinLength"> Minimum value</param>
      public void SetMinMaxOutputTargetLength( int iMaxLength, int iMinLength )
      {
         m_btnOutputTargetLength.SetMaxValue( iMaxLength );
         m_btnOutputTargetLength.SetMinValue( iMinLength );
      }

      /// <summary>
      /// Sets the save button on/off
      /// </summary>
      public bool SaveButtonSelected
      {
         get
         {
            // This reflects the button's Selected state, not whether it is enabled.
            return m_btnSaveTarget.Selected;
         }
         set
         {
            m_btnSaveTarget.Selected = value;
         }
      }

      /// <summary>
      ///  Sets the aperture sizes in the UI
      /// </summary>
      /// <param name="dWidthSmall">Width - small aperture</param>
      /// <param name="dHeightSmall">Height - small aperture</param>
      /// <param name="dWidthMedium">Width - medium aperture</param>
      /// <param name="dHeightMedium">Height - medium aperture</param>
      /// <param name="dWidthDP">Width - DP aperture</param>
      /// <param name="dHeightDP">Height - DP aperture</param>
      public void SetApertureSizes( double dWidthSmall, double dHeightSmall, double dWidthMedium, double dHeightMedium,
                                    double dWidthDP, double dHeightDP )
      {
         // The label's current text is used as the format string: text such as "{0} x {1}" with
         // 0.6 and 0.4 becomes "0.6 x 0.4" in the current culture's number format. After that the
         // placeholders are gone, so a second call leaves the text unchanged.
         m_lblSmallAperture.Text = string.Format( m_lblSmallAperture.Text, dWidthSmall, dHeightSmall );
         m_lblMediumAperture.Text = string.Format( m_lblMediumAperture.Text, dWidthMedium, dHeightMedium );
         m_lblDPAperture.Text = string.Format( m_lblDPAperture.Text, dWidthDP, dHeightDP );
         // The custom editors' minimums come from the default small patch size, not from the
         // dWidthSmall and dHeightSmall arguments.
         m_btnCustomHeight.SetMinValue( (float)ProfileTargetPatch.DefaultPatchHeigthSmall );
         m_btnCustomWidth.SetMinValue( (float)ProfileTargetPatch.DefaultPatchWidthSmall );
      }

      /// <summary>
      ///  Custom width for the patch - cm
      /// </summary>
      public double CustomPatchWidth
      {
         get
         {
            return m_btnCustomWidth.GetValue();
         }
         set
         {
            m_btnCustomWidth.SetValue( (float)value );
         }
      }

      /// <summary>
      ///  Custom height for the patch - cm
      /// </summary>
      public double CustomPatchHeight
      {
         get
         {
            return m_btnCustomHeight.GetValue();
         }
         set
         {
            m_btnCustomHeight.SetValue( (float)value );
         }
      }

      /// <summary>
      ///  Enables or diseables PreInk Limit button. Use it for add-on functionality
      /// </summary>
      public bool PreInkLimitEnabled
      {
         // Write-only property: the state can be set but not read back through the view.
         set
         {
            m_btnPreInkLimiting.Enabled = value;
         }
      }

      /// <summary>
      /// Only the radio states change here; the custom editors' visibility changes only through the
      /// Aperture setter, which this handler does not call.
      /// </summary>
      private void m_btnSmallAperture_Click( object sender, EventArgs e )
      {
         m_btnSmallAperture.Selected = true;
         m_btnMediumAperture.Selected = false;
         m_btnDPAperture.Selected = false;
         ApertureSizeButtonDelegate del = eApertureSizeButtonDelegate;
         if( del != null )
            del( eApertureType.ApertureSizeSmall );
      }

      private void m_btnMediumAperture_Click( object sender, EventArgs e )
      {
         m_btnMediumAperture.Selected = true;
         m_btnSmallAperture.Selected = false;
         m_btnDPAperture.Selected = false;
         ApertureSizeButtonDelegate del = eApertureSizeButtonDelegate;
         if( del != null )
            del( eApertureType.ApertureSizeMedium );
      }

      private void m_btnDPAperture_Click( object sender, EventArgs e )
      {
         m_btnDPAperture.Selected = true;
         m_btnSmallAperture.Selected = false;
         m_btnMediumAperture.Selected = false;
         ApertureSizeButtonDelegate del = eApertureSizeButtonDelegate;
         if( del != null )
            del( eApertureType.ApertureSizeDP );
      }

      /// <summary>
      /// All four radios are set here, with Custom selected, before listeners are told the choice
      /// is Custom.
      /// </summary>
      private void m_btnCustomAperture_Click( object sender, EventArgs e )
      {
         m_btnDPAperture.Selected = false;
         m_btnSmallAperture.Selected = false;
         m_btnMediumAperture.Selected = false;
         m_btnCustomAperture.Selected = true;
         ApertureSizeButtonDelegate del = eApertureSizeButtonDelegate;
         if( del != null )
            del( eApertureType.Custom );
      }

      /// <summary>
      /// The width editor, the height editor and the multiply sign are always shown or hidden
      /// together.
      /// </summary>
      private void DisplayCustomPatchWidthAndHeight( bool bDisplay )
      {
         m_btnCustomHeight.Visible = bDisplay;
         m_btnCustomWidth.Visible = bDisplay;
         m_lblMultiplySymbol.Visible = bDisplay;
      }

      /// <summary>
      /// The new value is passed on unchanged to the pre-ink listeners.
      /// </summary>
      private void m_btnPreInkLimiting_eValueChanged( float fValue )
      {
         PreInkLimitValueChangeDelegate del = ePreInkLimitValueChangeDelegate;
         if (del != null)
            del(fValue);
      }

      /// <summary>
      /// Sender and arguments are dropped; listeners must read NumberOfPatches or
      /// NumberOfPatchesSelectedIndex to find the new choice.
      /// </summary>
      private void m_listBoxQuality_ListBoxItemSelected(object sender, EventArgs e)
      {
         NumberOfPatchesChangeDelegate del = eNumberOfPatchesChangeDelegate;
         if (del != null)
            del();
      }

      /// <summary>
      /// The explicit interface member lets a caller holding only IProfileTargetSecondCreateView
      /// show the dialog modally; it returns the form's DialogResult once the dialog closes.
      /// </summary>
      DialogResult IProfileTargetSecondCreateView.ShowDialog(IWin32Window parent)
      {
         return this.ShowDialog(parent);
      }
      #endregion

   }
}
