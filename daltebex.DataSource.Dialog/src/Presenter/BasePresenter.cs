/*
 * Generic base presenter that binds to one view control and gives subclasses three virtual hooks:
 * one to attach handlers, one to set control state, and one to fill the view when it loads.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.SqlServer.MessageBox;
using daltebex.DataSource.Dialog.View;
using daltebex.CommonX;
using daltebex.EnterpriseInformationService.ServerManager;

namespace daltebex.DataSource.Dialog.Presenter
{
    public class BasePresenter<ViewControl> : IDisposable where ViewControl : ContainerControl, new()
    {
        // instance where the view interacts with
        protected ViewControl View = null;
        
        protected BasePresenter()
        {
        }

        protected BasePresenter(ViewControl view)
        {
            SetView(view);
        }

        internal void SetView(ViewControl view)
        {
            // A null view is ignored, which leaves View null and attaches no handlers.
            if (view != null)
            {
                this.View = view;
                // LoadView is deferred to the Load event of a Form or UserControl; other
                // containers never get that call.
                if (this.View is Form)
                {
                    (this.View as Form).Load += (w, x) => { LoadView(); };
                }
                else if (this.View is UserControl)
                {
                    (this.View as UserControl).Load += (w, x) => { LoadView(); };
                }
                // Called from the constructor, so an override runs before the derived constructor
                // body. Fields set there are still null at this point and may be read only inside
                // handlers.
                SetEventHadling();
            }
        }
        
        protected virtual void SetEventHadling()
        {
        }

        protected virtual void DecorateView()
        {
        }
        
        protected virtual void LoadView()
        {
        }

        #region IDisposable Members

        public bool IsDisposed
        {
            get { return this.View.IsDisposed; }
        }

        public void Dispose()
        {
            // Skips views that are already disposed or in the middle of disposing.
            if (!this.View.IsDisposed & !this.View.Disposing)
            {
                this.View.Dispose();
            }
        }

        #endregion
    }
}
