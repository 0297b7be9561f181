using System;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Models.Workflow;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data;

namespace JalteZa.Core.Models.Dialog
{
    /// <summary>
    /// Represents a System.Web.UI.Page that hosts form components.
    /// </summary>
    public class ComposerForm : Page
    {
        // FIELDS

        // Performance Counters
        private static FormPerformanceCounters perfCounters;

        /// <summary>
        /// Start of the request in DateTime ticks (1 tick = 100 ns), set in OnPreInit and
        /// subtracted in OnUnload. A 250 ms request reports 2,500,000 ticks.
        /// </summary>
        private long startTime = 0;

        private AbstractDialogExecutionEngine engine;
        private string sessionId;
        private DialogSession session;
        private DialogState state;
        private IAspNetPageComponent component;
        private IData data;
        private ASPXDialogExecutionDelegate aspxDelegate;
        private object componentState;
        private string outcome;
        protected global::System.Web.UI.WebControls.PlaceHolder _dynamicPlaceHolder;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl tlLbsCfPm;
        protected global::System.Web.UI.WebControls.Panel panelModel;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Gets the component being rendered.
        /// </summary>
        public IAspNetPageComponent Component
        {
            get { return component; }
        }

        /// <summary>
        /// Gets the data being passed to the component.
        /// </summary>
        public IData Data
        {
            get { return data; }
        }

        /// <summary>
        /// Overrides the base HttpContext member and returns the current ASP.NET context object.
        /// </summary>
        public HttpContext HttpContext
        {
            get { return this.Context; }
        }

        /// <summary>
        /// Gets the panel that will host all design-time controls on the form.
        /// </summary>
        public Panel Panel
        {
            get { return panelModel; }
        }

        /// <summary>
        /// Gets the PlaceHolder that will host all dynamic controls on the form.
        /// </summary>
        public PlaceHolder PlaceHolder
        {
            get { return _dynamicPlaceHolder;  }
        }

        /// <summary>
        /// Gets the HTML control that indicates execution is taking place.
        /// </summary>
        public HtmlGenericControl ProcessingControl
        {
            get { return tlLbsCfPm;  }
        }

        /// <summary>
        /// Gets the execution state.
        /// </summary>
        public DialogState DialogState
        {
            get { return state; }
        }

		/// <summary>
		/// Gets or sets state specific to the component.
		/// </summary>
		public object ComponentState
		{
			get { return (componentState); }
			set { componentState = value; }
		}

        /// <summary>
        /// Gets or sets the outcome to process when the form loads.
        /// </summary>
        public string Outcome
        {
            get { return outcome; }
            set { outcome = value; }
        }

        /// <summary>
        /// Overrides the OnPreInit method and executes the PreInit() method on the form component.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnPreInit(EventArgs e)
        {
            // Each lifecycle override calls the base page first and then forwards the same stage
            // to the component, passing this page.
            base.OnPreInit(e);

            // get session id
            this.sessionId = DialogHttpHandlerBase.GetCurrentSessionId();

            // The session id is read only from the query string. Without it no state can be looked
            // up, so the request fails before any component code runs.
            if (string.IsNullOrEmpty(this.sessionId)) throw new Exception("missing session id");

            startTime = DateTime.Now.Ticks;

            // Workflow projects get a new embedded engine on every request. All other project
            // types share the handler's static engine.
            if (CurrentProjectHolder.GetInstance().Project is WorkflowProject)
                this.engine = new JalteZa.Core.Models.Workflow.EmbeddedDialogModel.EmbeddedDialogExecutionEngine();
            else
                this.engine = DialogHTTPHandler.Engine;

            this.session = DialogHttpHandlerBase.GetSession(this.sessionId);
            // The state must be read before it is stored on the thread, because the engine takes
            // the state from the thread when it resolves the current component.
            this.state = session.State;

            // ensure state
            if (this.state == null) { throw new Exception("Invalid session state"); }

            // set the thread  so engine can pick it up
            AbstractExecutionEngine.StoreContextOnThread(this.state);

            // get the current data
            this.data = this.state.GetCurrentData();

            // get the form component
            this.component = (IAspNetPageComponent)this.engine.GetCurrentComponent(this.state);
            // If there is no aspx delegate for the component, the request is redirected to the
            // composer URL with the same query. The true argument ends the response, so the
            // component's PreInit is not reached.
            this.aspxDelegate = this.engine.GetAspxDelegate(this.component);
            if (this.aspxDelegate == null)
				Response.Redirect(AbstractDialogExecutionDelegate.COMPOSER_URL + "?" + Request.QueryString.ToString(), true);
            this.component.PreInit(this);
        }

        /// <summary>
        /// Overrides the OnInit method and executes the Init() method on the form component.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
            IFormOptionsService fos = project.GetService<IFormOptionsService>();

            // The viewport tag is added only for mobile browsers, and only when the project's form
            // options include the mobile form type.
            if(fos!=null && Request.Browser.IsMobileDevice && (fos.FormDialogType == FormDialogType.Mobile || fos.FormDialogType == FormDialogType.MobileAndWeb))
            {
                HtmlMeta viewportMeta = new HtmlMeta();
                viewportMeta.Name = "viewport";
                viewportMeta.Content = "initial-scale=1.0; maximum-scale=1.0; user-scalable=0;";
                this.Header.Controls.Add(viewportMeta);
            }

            // This cast expects the Composer project types to carry FormsDialogDeploymentInfo. Any
            // other deployment type throws InvalidCastException.
            if (project.ProjectSetupData.ProjectType == ProjectTypeEnum.Composer
                || project.ProjectSetupData.ProjectType == ProjectTypeEnum.ComposerMobile)
            {
                string favIcon = ((FormsDialogDeploymentInfo)project.DeploymentInfoObject).FavIcon;
                if (!String.IsNullOrEmpty(favIcon))
                {
                    HtmlLink iconLink = new HtmlLink();
                    // Leading dots and backslashes are stripped and the rest is turned into a URL
                    // path. For example, ".\images\icon.ico" becomes "images/icon.ico", and
                    // "..\x.ico" becomes "x.ico".
                    iconLink.Href = favIcon.TrimStart('.').TrimStart('\\').Replace('\\','/');
                    iconLink.Attributes["rel"] = "shortcut icon";
                    iconLink.Attributes["type"] = "image/x-icon";
                    this.Header.Controls.Add(iconLink);
                }
            }

            // The component's Init runs after the header tags are added, so the component sees
            // them.
            this.component.Init(this);
        }

        /// <summary>
        /// Overrides the OnInitComplete method and executes the InitComplete() method on the component that implements IFormComponent.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInitComplete(EventArgs e)
        {
            base.OnInitComplete(e);
            this.component.InitComplete(this);
        }

        /// <summary>
        /// Overrides the OnLoad method and executes the Load() method on the component that implements IFormComponent.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.component.Load(this);
        }

        /// <summary>
        /// Overrides the OnLoadComplete method and executes the LoadComplete() method on the component that implements IFormComponent.
		/// Additionally processes a pending outcome, if one was set.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnLoadComplete(EventArgs e)
        {
            base.OnLoadComplete(e);
            this.component.LoadComplete(this);
            // An outcome set during load is handled only after the component's LoadComplete has
            // run. A null or empty outcome is skipped.
            if (!string.IsNullOrEmpty(outcome))
                this.aspxDelegate.HandleOutcome(engine, this, outcome);
        }

        /// <summary>
        /// Overrides the OnPreRender method and executes the PreRender() method on the component that implements IFormComponent.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            this.component.PreRender(this);
            // End of interaction is handled after the component's PreRender, and it may set a
            // redirect that OnPreRenderComplete checks.
            aspxDelegate.HandleEndInteraction(engine, this);
        }

        /// <summary>
        /// Overrides the OnPreRenderComplete method and executes the PreRenderComplete() method on the component that implements IFormComponent.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnPreRenderComplete(EventArgs e)
        {
            base.OnPreRenderComplete(e);          
            this.component.PreRenderComplete(this);

            // save the session, but only if this is post back
            if (this.IsPostBack)
            {
                // The session is written back only on postbacks. A first GET does not save it
                // here.
                DialogHttpHandlerBase.SaveSession(this.sessionId, this.session);
            }

            // make sure we do not hand off to the terminate model for cases where
            // the end interaction redirects to the next model(the portal rt app)
            // this has to be checked at the end of the function pipeline
            if (Response.StatusCode == 302)
            {
                // Response.End throws ThreadAbortException, so nothing later in the pipeline runs.
                // The session has already been saved above.
                Response.End();
            }
        }

        /// <summary>
        /// Overrides the OnUnload method and executes the Unload() method on the component that implements IFormComponent.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnUnload(EventArgs e)
        {
            base.OnUnload(e);

            // The component is null when OnPreInit failed before assigning it. In that case only
            // the thread cleanup runs.
            if (this.component != null)
            {
                // do actual unload
                this.component.Unload(this);

                // The counters are static, so they are created once per AppDomain and shared by
                // all form requests.
                if (perfCounters == null && CurrentProjectHolder.GetInstance().Project != null) perfCounters = new FormPerformanceCounters(CurrentProjectHolder.GetInstance().Project);
                perfCounters.FormRequestCompleted(DateTime.Now.Ticks - startTime);
            }

            // cleanup of solution managers
            this.DoCleanUp();
        }

        /// <summary>
        /// Performs clean up of thread context.
        /// </summary>
        private void DoCleanUp()
        {
            // clear dispatching context from the thread
            AbstractExecutionEngine.ClearContextsFromThread();
        }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public ComposerForm()
		{
		}

        #region Performance Counters

        // Performance counters
        private class FormPerformanceCounters : PerformanceCounters
        {
            /// <summary>
            /// Any of these may come back null from OpenCounter, and a null counter is skipped when
            /// a request completes.
            /// </summary>
            private System.Diagnostics.PerformanceCounter requests;
            private System.Diagnostics.PerformanceCounter requestsPerSecond;
            private System.Diagnostics.PerformanceCounter averageProcessingTime;
            private System.Diagnostics.PerformanceCounter averageProcessingTimeBase;

            public FormPerformanceCounters(AbstractOrchestrationProject project)
                : base(project)
            {
                requests = OpenCounter("Form Requests");
                requestsPerSecond = OpenCounter("Form Requests/sec");
                averageProcessingTime = OpenCounter("Form Avg. Request Time");
                averageProcessingTimeBase = OpenCounter("Form Avg. Request Time Base");
            }

            /// <summary>
            /// Records one finished request with its elapsed ticks.
            /// </summary>
            public void FormRequestCompleted(long elapsedTicks)
            {
                if (this.requests != null) this.requests.Increment();
                if (this.requestsPerSecond != null) this.requestsPerSecond.Increment();
                // The time counter and its base are updated only together, so each request adds
                // its ticks to one and 1 to the other. For example, two requests of 2,000,000 and
                // 4,000,000 ticks give 6,000,000 over 2.
                if ((averageProcessingTime != null) && (averageProcessingTimeBase != null))
                {
                    averageProcessingTime.IncrementBy(elapsedTicks);
                    averageProcessingTimeBase.Increment();
                }
            }
        }

        #endregion
    }
}
