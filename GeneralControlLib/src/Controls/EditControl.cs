#region Using...
using System.Windows.Forms;
#endregion

namespace GeneralControlLib.Controls
{
    /// <summary>
    /// Base of the edit controls: holds the bound data set and widens the inputs of its group
    /// boxes to the control's width.
    /// </summary>
    public class EditControl : UserControl
    {
        #region Fields...
        protected object m_DataSet;
        #endregion

        #region Properties...
        protected object DataSet
        {
            get { return m_DataSet; }
        }
        #endregion

        public EditControl()
        {
        }

        /// <summary>
        /// Stores the data set and binds it; null is passed on as well. Called from another
        /// thread (a splash screen loader), the call is marshalled to the control's thread.
        /// </summary>
        public void DataBind(object dataSet)
        {
            if (EditControlHelper.InvokeRequired(this))
            {
                this.Invoke(new EditControlHelper.DataBindCallback(DataBind), new object[] { dataSet });
            }
            else
            {
                m_DataSet = dataSet;
                DataBind();
            }
        }

        protected virtual void DataBind()
        {
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            EditControlHelper.ExpandControl(EditControlHelper.GetControlList(this), this.Width);
        }
    }
}
