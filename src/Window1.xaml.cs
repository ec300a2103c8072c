/*
 * Lists ten sample users and supplies drag data for them: the constructor binds users with IDs 0
 * to 9 as the data context, and the drag-info handler wraps the dragged item's user name in a
 * DataObject.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.DragDrop;

namespace WpfApplication3
{
    /// <summary>
    /// Window1.xaml の相互作用ロジック
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            this.DataContext = Enumerable.Range(0, 10).Select(c => new User() { ID = c, UserName = "User Name " + c.ToString() }).ToList();

        }
        private void ListBox_DragInfo(object sender, DragDropEventArgs e)
        {
            // Sets the payload only while none exists, so an object already set is kept.
            if (e.Options.DropDataObject == null)
            {
                // Casts the source element's DataContext to User, so the source must be bound to a
                // User.
                e.Options.DropDataObject = new DataObject(((Window1.User)e.Options.Source.DataContext).UserName);
            }
        }

        public class User
        {
            private int idField;

            private string userNameField;

            public int ID
            {
                get
                {
                    return idField;
                }
                set
                {
                    idField = value;
                }
            }

            public string UserName
            {
                get
                {
                    return userNameField;
                }
                set
                {
                    userNameField = value;
                }
            }

        }

    }
}
