/*
 * Modal login dialog that switches the application-wide OEM.OEMViewMode between None, ServiceMode
 * and DesignerMode. The entered password is compared with two OEM passwords: a match sets that
 * mode and closes with DialogResult true, while a mismatch resets the mode to None and forgets the
 * remembered password. The remember flag and password are App static properties, so they outlast
 * each dialog instance, and the constructor refills the password box only when remembering is on.
 */
using pHixLink.Base;
using pHixLink.ImageHandling;
using pHixLink.Images;
using pHixLink.Resources;
using pHixLink.Resources.Generic;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;

namespace pHixLink.UIComponents.AdminMode
{
    public partial class UserAdminMode : Window
    {
        private string m_password;

        public UserAdminMode()
        {
            InitializeComponent();

            // Call settings.
            pHixLink.Properties.Settings Default = new pHixLink.Properties.Settings();

            m_RememberCheckBoxState.IsChecked = App.RememberAdminModeCheckBox;
            if (App.RememberAdminModeCheckBox)
            {
                m_ServiceMode_Password.Password = App.AdminModePwd;
            }
            m_ServiceMode_Password.Focus();

            // The label shows On for either elevated mode and Off otherwise, reflecting the mode
            // in force when the dialog opens.
            if (OEM.OEMViewMode != ViewModeType.ServiceMode && OEM.OEMViewMode != ViewModeType.DesignerMode)
            {
                m_OnOff.Content = Strings.Global_Off;
            }
            else
            {
                m_OnOff.Content = Strings.Global_On;
            }
            m_WarningImage.Source = new ImageData().ImageLookup(ImageType.UI_Application_Warning);
        }
        private void m_Btn_Login_Click(object sender, RoutedEventArgs e)
        {
            // Hides any warning left by an earlier failed attempt before checking again.
            m_Warning.Visibility = Visibility.Hidden;

            // The typed password is written to App.AdminModePwd before it is checked, so only the
            // failure branch below clears a wrong entry.
            m_password = App.AdminModePwd = m_ServiceMode_Password.Password;
            if (m_password.ToString() == OEM.DorderexPassword)
            {
                OEM.OEMViewMode = ViewModeType.ServiceMode;
                m_OnOff.Content = Strings.Global_On;
                // Update and close  the window.
                this.DialogResult = true;
                Close();
            }
            else
            {
                // DesignerPassword is tried only when the first password fails, so if both were
                // equal ServiceMode would win.
                if (m_password.ToString() == OEM.DesignerPassword)
                {
                    OEM.OEMViewMode = ViewModeType.DesignerMode;
                    m_OnOff.Content = Strings.Global_On;
                    // Update and close  the window.
                    this.DialogResult = true;
                    Close();
                }
                else
                {
                    // A failed attempt also drops any active elevated mode and turns remembering
                    // off, although the checkbox itself stays checked.
                    OEM.OEMViewMode = ViewModeType.None;
                    m_Warning.Visibility = Visibility.Visible;
                    App.RememberAdminModeCheckBox = false;
                    App.AdminModePwd = "";
                }
            }
        }
        private void m_Btn_Close_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = new Nullable<bool>(false);
            Close();
        }
        private void m_Btn_Deactivate_Click(object sender, RoutedEventArgs e)
        {
            // Deactivate clears the same state as a failed login but closes with DialogResult
            // true.
            App.RememberAdminModeCheckBox = false;
            App.AdminModePwd = "";
            OEM.OEMViewMode = ViewModeType.None;
            m_OnOff.Content = Strings.Global_Off;
            this.DialogResult = true;
            Close();
        }
        private void m_RememberCheckBoxState_Checked(object sender, RoutedEventArgs e)
        {
            App.RememberAdminModeCheckBox = true;
        }
        private void m_RememberCheckBoxState_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking forgets the saved password at once, not only at the next login.
            App.RememberAdminModeCheckBox = false;
            App.AdminModePwd = "";
        }
        private void Window_MouseDown_1(object sender, MouseButtonEventArgs e)
        {
            // Only the left button starts DragMove, so the window can be dragged by its body.
            if (e.ChangedButton == MouseButton.Left)
                this.DragMove();
        }
    }
}
