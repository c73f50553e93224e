// Stand-in for Telerik's controls, which can't be had here: only what the page calls, no AJAX.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class GridNeedDataSourceEventArgs : EventArgs { }
    public class GridCommandEventArgs : EventArgs { }
    public class RadAjaxLoadingPanel : Panel { }

    public class RadGrid : GridView
    {
        public event EventHandler<GridNeedDataSourceEventArgs> NeedDataSource;

        public void Rebind()
        {
            NeedDataSource?.Invoke(this, new GridNeedDataSourceEventArgs());
            DataBind();
        }
    }

    public class RadAjaxManager : Control
    {
        public readonly AjaxSettings AjaxSettings = new AjaxSettings();
    }

    public class AjaxSettings
    {
        /// <summary>
        /// Empty body here, so nothing is registered; Telerik's method adds an AJAX update setting.
        /// </summary>
        public void AddAjaxSetting(Control initiator, Control updated, RadAjaxLoadingPanel panel, UpdatePanelRenderMode mode) { }
    }
}
