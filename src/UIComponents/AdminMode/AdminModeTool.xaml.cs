/*
 * Help-enabled user control whose button opens the UserAdminMode login dialog modally; errors
 * while loading the XAML or registering the help view are logged instead of thrown.
 */
using pHixLink.Base;
using pHixLink.UIComponents.Help;
using System;
using System.Windows;
using System.Windows.Controls;

namespace pHixLink.UIComponents.AdminMode
{
    /// <summary>
    /// Interaction logic for AdminModeTool.xaml
    /// </summary>
    public partial class AdminModeTool : HelpUserControl
    {
        public AdminModeTool()
        {
            try
            {
                InitializeComponent();
                HelpInit(new HelpView("1709221353"));
            }
            catch (Exception ex)
            {
                ProgramLogCSVFileClass.AddClassInitLog(true, this.ToString(), ex);
            }
        }
        private void m_SetAdminBtn_Click_1(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks until the login dialog closes, and its DialogResult is ignored
            // here.
            new UserAdminMode().ShowDialog();
        }
    }
}
