/*
 * Saves and restores each registered form's window state, location and size, and keeps a separate
 * set of layouts for each monitor configuration. Two static instances, "Default" and "AppForm",
 * each read their own binary file when they are built. RegisterForm hooks a form's Load and
 * FormClosed events, so the saved layout is applied on load and captured on close. All layouts are
 * written back to the file when the application exits. The in-memory store is a Hashtable keyed by
 * monitor configuration name. Each entry is an inner Hashtable that maps form names to
 * FormSettings.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;


using System.IO;

namespace JalteZa.Framework
{
	public class FormLayoutPersistence
	{
        // A shared default layout persistence object
        private static readonly FormLayoutPersistence _default = new FormLayoutPersistence("Default");
        #region AppForm singleton
        /// <summary>
        /// Unlike Default, this instance is switched on by its getter. Default stays inactive, and
        /// its RegisterForm calls do nothing until Active is set to true.
        /// </summary>
        private static readonly FormLayoutPersistence appForm = new FormLayoutPersistence("AppForm");
        #endregion

        private bool applicationExitRegistered;
        private bool active;
        private string name;
        /// <summary>
        /// Maps a monitor configuration name (see GetMonitorConfigurationName) to a Hashtable of
        /// form name to FormSettings. It stays null until a file is read or a form is first saved.
        /// </summary>
        private Hashtable layouts;
        /// <summary>
        /// Maps form name to the FormLayoutProperty flags that were requested for it. Forms are
        /// told apart only by Name, so two open forms with the same Name share one registration.
        /// </summary>
        private Hashtable registeredForms;
        private System.EventHandler loadEventHandler;
        /// <summary>
        /// The handlers are created once and kept in fields so the same delegate instances can be
        /// removed in UnregisterForm.
        /// </summary>
        private System.Windows.Forms.FormClosedEventHandler closedEventHandler;

        public static FormLayoutPersistence Default
        {
            get
            {
                return _default;
            }
        }

        /// <summary>
        /// This accesses a common form design state.  Its intended to be used for one application-form ( e.g. "Main", "ClinicianView" )
        /// All request to load/restore windows state must use this common state, nothing else.
        /// </summary>
        public static FormLayoutPersistence AppForm
        {
            get
            {
                // Writes the field directly rather than going through the Active setter, so
                // reading this property never triggers ResetSettings.
                appForm.active = true;
                return appForm;
            }
        }

        private FormLayoutPersistence(string name)
        {
            this.name = name;
			loadEventHandler = new System.EventHandler(this.form_Load);
			closedEventHandler = new System.Windows.Forms.FormClosedEventHandler(this.form_Closed);
			Load();
		}

        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                if (active == value)
                    return;

                active = value;

                // Switching off also deletes the saved layout files, not just the in-memory
                // layouts.
                if (!active)
                    ResetSettings();
            }
        }

        public void RegisterForm(Form form)
        {
            // Location | Size | WindowState is flag value 7.
            RegisterForm(form, FormLayoutProperty.Location | FormLayoutProperty.Size | FormLayoutProperty.WindowState);
        }

        public void RegisterFormSize(Form form)
        {
            RegisterForm(form, FormLayoutProperty.Size);
        }

        public void RegisterForm(Form form, FormLayoutProperty property)
        {
            if (!Active)
                return;

            if (registeredForms == null)
                registeredForms = new Hashtable();
            else if (registeredForms.ContainsKey(form.Name))
                return;

            registeredForms.Add(form.Name, property);

            form.Load += loadEventHandler;
            form.FormClosed += closedEventHandler;
            // Applies the saved layout right away and again when the form's Load event fires.
            LoadForm(form);

            // Only one ApplicationExit handler is added per instance, however many forms register.
            if (!applicationExitRegistered)
            {
                Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
                applicationExitRegistered = true;
            }
        }

        public void UnregisterForm(Form form)
        {
            if (registeredForms == null || !registeredForms.ContainsKey(form.Name))
                return;

            registeredForms.Remove(form.Name);

            form.Load -= loadEventHandler;
            form.FormClosed -= closedEventHandler;
        }

        #region InternalEventHandling

        private void form_Load(object sender, EventArgs e)
        {
            LoadForm((Form)sender);
        }

        private void form_Closed(object sender, EventArgs e)
        {
            // The layout is saved before unregistering because SaveForm looks up the requested
            // flags in registeredForms.
            SaveForm((Form)sender);
            UnregisterForm((Form)sender);
        }

        #endregion

        #region Initialisation

        private void LoadForm(Form form)
        {
            if (registeredForms == null)
                return;

            object registeredProperty = (FormLayoutProperty)registeredForms[form.Name];
            if (registeredProperty == null)
                return;

            FormSettings settings = GetFormSettings(form);
            if (settings == null)
                return;

            FormLayoutProperty savedProperty = (FormLayoutProperty)registeredProperty;

            // The window state is checked first. A saved Minimized state stops all restoring. A
            // saved Maximized state is applied, but then location and size are skipped.
            if ((savedProperty & FormLayoutProperty.WindowState) != 0)
            {
                if (settings.WindowState == FormWindowState.Minimized)
                    return;
                form.WindowState = settings.WindowState;

                if (settings.WindowState == FormWindowState.Maximized)
                    return;
            }

            if ((savedProperty & FormLayoutProperty.Location) != 0)
            {
                // A saved location equal to (-32000, -32000) is not applied, and the form keeps
                // its own start position.
                if (settings.Location != new Point(-32000, -32000))
                {
                    // StartPosition must be Manual, otherwise the form's start position setting
                    // can override the assigned Location when the form is shown.
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = settings.Location;
                }
            }

            if ((savedProperty & FormLayoutProperty.Size) != 0)
            {
                // Sizes too small to use are skipped. For example, 100x300 is ignored because the
                // width is not above 160. An empty size saved for a maximized form also fails this
                // check.
                if (settings.Size.Width > 160 && settings.Size.Height > 40)
                    form.Size = settings.Size;
            }
        }
        #endregion

        #region Update

        private void SaveForm(Form form)
        {
            if (registeredForms == null)
                return;

            object registeredProperty = (FormLayoutProperty)registeredForms[form.Name];
            if (registeredProperty == null)
                return;

            FormLayoutProperty savedProperty = (FormLayoutProperty)registeredProperty;

            FormSettings settings = new FormSettings();

            if ((savedProperty & FormLayoutProperty.WindowState) != 0)
            {
                // A minimized form is stored as Normal, so it reopens as a visible window.
                if (form.WindowState == FormWindowState.Minimized)
                    settings.WindowState = FormWindowState.Normal;
                else
                    settings.WindowState = form.WindowState;
            }

            // While maximized, Location and Size report the maximized bounds, so they are not
            // recorded and keep their default empty values.
            if (form.WindowState != FormWindowState.Maximized)
            {
                if ((savedProperty & FormLayoutProperty.Location) != 0)
                    settings.Location = form.Location;
                if ((savedProperty & FormLayoutProperty.Size) != 0)
                    settings.Size = form.Size;
            }

            if (settings.WindowState == FormWindowState.Minimized)
                return;

            SetFormSettings(form, settings);
        }

        private string GetMonitorConfigurationName() 
        {
            //
            // Concatenate all monitor resolutions together for
            // each monitor, separated by commas with the primary
            // screen coming first.
            //
            Screen primary = Screen.PrimaryScreen;
            // The primary screen comes first and the others follow, giving names such as
            // "1920x1080,1280x1024". Layouts saved under one set of screens are not used under
            // another.
            string name = string.Format("{0}x{1}", primary.Bounds.Width, primary.Bounds.Height);

            foreach (Screen currentScreen in Screen.AllScreens)
            {
                if (currentScreen != primary)
                    name += string.Format(",{0}x{1}", currentScreen.Bounds.Width, currentScreen.Bounds.Height);
            }
            return name;
        }

        private FormSettings GetFormSettings(Form form)
        {
            if (layouts == null)
                return null;

            // Returns null when nothing has been saved for the current screens or for this form
            // name. LoadForm then leaves the form unchanged.
            Hashtable monitorConfiguration = (Hashtable)layouts[GetMonitorConfigurationName()];
            if (monitorConfiguration == null)
                return null;

            return (FormSettings)monitorConfiguration[form.Name];
        }

		private void SetFormSettings(Form form, FormSettings settings)
		{
            string monitorConfigurationName = GetMonitorConfigurationName();

            Hashtable monitorConfiguration = null;

            if (layouts == null)
                layouts = new Hashtable();
            else
                monitorConfiguration = (Hashtable)layouts[monitorConfigurationName];

            // Creates the inner table the first time a form is saved under a new monitor
            // configuration.
            if ( monitorConfiguration == null ) {
                monitorConfiguration = new Hashtable();
                layouts[monitorConfigurationName] = monitorConfiguration;
            }

			monitorConfiguration[form.Name] = settings;
		}
		#endregion

		#region External Access

		private string FileName
		{
			get 
			{
				string configurationPath = UserConfigurationPaths.Default.GetConfigurationPath( "Layout" );

                // The file name is the executable name plus a suffix. For "App.exe", Default uses
                // "AppLayout.dat" and AppForm uses "AppLayout_AppForm.dat".
                if ( name == "Default" )
					return Path.Combine( configurationPath, Path.GetFileNameWithoutExtension( Application.ExecutablePath ) + "Layout.dat" );
				else
					return Path.Combine( configurationPath, Path.GetFileNameWithoutExtension( Application.ExecutablePath ) + string.Format( "Layout_{0}.dat", name ) );
			}
		}

		public void ResetSettings()
		{
            if ( layouts != null )
                layouts.Clear();

			try
			{
				// File.Delete takes no wildcard, so each matching file is deleted.
				if (name == "Default")
					foreach (string file in Directory.GetFiles(Path.GetDirectoryName(FileName), "*" + "Layout.dat"))
						File.Delete(file);
				foreach (string file in Directory.GetFiles(Path.GetDirectoryName(FileName), string.Format("*" + "Layout_{0}.dat", name)))
					File.Delete(file);
			}
			catch { }	
		}

		public void Save()
		{
			if (layouts == null)
				return;

			try
			{
				string directory = Path.GetDirectoryName(FileName);
				if (!Directory.Exists(directory))
					Directory.CreateDirectory(directory);

				// FileMode.Create truncates any existing file. A write failure is swallowed by the
				// catch below.
				using (FileStream file = new FileStream(FileName, FileMode.Create))
				using (BinaryWriter writer = new BinaryWriter(file))
					WriteLayouts(writer);
			}
			catch { }
		}

		private void Load()
		{
			try
			{
				// If the file is missing or cannot be read, layouts stays null and every form
				// opens with its designed layout.
				if (File.Exists(FileName))
				{
					using (FileStream file = new FileStream(FileName, FileMode.Open))
					using (BinaryReader reader = new BinaryReader(file))
						layouts = ReadLayouts(reader);
				}
			}
			catch { }
		}

        /// <summary>
        /// Writes an int monitor count, then for each monitor its name and an int form count. Each
        /// form follows as its name and five ints: X, Y, Width, Height, WindowState. ReadLayouts
        /// must read the same fields in the same order.
        /// </summary>
        private void WriteLayouts(BinaryWriter writer)
        {
            writer.Write(layouts.Count);
            foreach (DictionaryEntry monitor in layouts)
            {
                Hashtable forms = (Hashtable)monitor.Value;
                writer.Write((string)monitor.Key);
                writer.Write(forms.Count);
                foreach (DictionaryEntry form in forms)
                {
                    FormSettings settings = (FormSettings)form.Value;
                    writer.Write((string)form.Key);
                    writer.Write(settings.Location.X);
                    writer.Write(settings.Location.Y);
                    writer.Write(settings.Size.Width);
                    writer.Write(settings.Size.Height);
                    writer.Write((int)settings.WindowState);
                }
            }
        }

        private static Hashtable ReadLayouts(BinaryReader reader)
        {
            Hashtable result = new Hashtable();
            int monitorCount = reader.ReadInt32();
            // Reads exactly the layout written by WriteLayouts. A truncated file throws here and
            // is caught in Load.
            for (int i = 0; i < monitorCount; i++)
            {
                string monitorName = reader.ReadString();
                Hashtable forms = new Hashtable();
                int formCount = reader.ReadInt32();
                for (int j = 0; j < formCount; j++)
                {
                    string formName = reader.ReadString();
                    FormSettings settings = new FormSettings();
                    settings.Location = new Point(reader.ReadInt32(), reader.ReadInt32());
                    settings.Size = new Size(reader.ReadInt32(), reader.ReadInt32());
                    settings.WindowState = (FormWindowState)reader.ReadInt32();
                    forms[formName] = settings;
                }
                result[monitorName] = forms;
            }
            return result;
        }

        [Serializable]
        class FormSettings
        {
            public Point Location;
            public Size Size;
            public FormWindowState WindowState;
        }
        #endregion

        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            // only save if some windows have been
            // registered
            Save();
        }
        /// <summary>
        /// Flags can be combined. Only the parts named in a form's registration are restored and
        /// saved.
        /// </summary>
        [Flags]
        public enum FormLayoutProperty 
        {
            Location = 1,
            Size = 2,
            WindowState = 4
        }
	}
}
