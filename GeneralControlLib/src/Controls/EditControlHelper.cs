/*
 * Static helpers for a WinForms UserControl: they report whether any direct child needs a call
 * marshalled to its UI thread, collect text and combo boxes nested one level inside group boxes,
 * and widen controls toward a parent's right edge.
 */
#region Using...
using System.Collections.Generic;
using System.Windows.Forms;
#endregion

namespace GeneralControlLib.Controls
{
    public class EditControlHelper
    {
        public delegate void DataBindCallback(object dataSet) ;

        /// <summary>
        /// Returns true at the first top-level child reporting InvokeRequired, and false when there
        /// are no children; nested children are not examined.
        /// </summary>
        public static bool InvokeRequired(UserControl userControl)
        {
            foreach (Control c in GetInvokeRequiredControlList(userControl))
            {
                if (c.InvokeRequired == true)
                {
                    return true;
                }
            }
            return false;
        }

        public static List<Control> GetInvokeRequiredControlList(UserControl userControl)
        {
            List<Control> list = new List<Control>();

            foreach (Control c in userControl.Controls)
            {
                list.Add(c);
            }

            return list;
        }

        /// <summary>
        /// Keeps only TextBox and ComboBox controls that sit directly inside a top-level GroupBox;
        /// those on the user control itself or nested deeper are skipped.
        /// </summary>
        public static List<Control> GetControlList(UserControl userControl)
        {
            List<Control> list = new List<Control>();
            for (int i = 0; i < userControl.Controls.Count; i++)
            {
                if (userControl.Controls[i] is GroupBox)
                {
                    for (int j = 0; j < userControl.Controls[i].Controls.Count; j++)
                    {
                        if (userControl.Controls[i].Controls[j] is TextBox || userControl.Controls[i].Controls[j] is ComboBox)
                        {
                            list.Add(userControl.Controls[i].Controls[j]);
                        }
                    }
                }
            }

            return list;
        }

        public static void ExpandControl(List<Control> textBoxes, int widthOfParent)
        {
            foreach (Control control in textBoxes)
            {
                // Stretches each control to a 5-pixel right margin: a parent width of 300 and X of
                // 20 give 275.
                int width = widthOfParent - control.Location.X - 5;
                control.Width = width;
            }
        }
    }
}
