namespace JalteZa.Core.PropertySheets
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using JalteZa.Framework;
    using JalteZa.Core.PropertySheets.Internals;

    /// <summary>
    /// Display properties sheets of an object like <see cref="PropertyGrid"/>.
    /// The main goal of this library is allow to customize switch between several display style easily.
    /// </summary>
    /// <example>
    /// To show an object to edit:
    /// <code>
    /// propSheets.SelectedObject = new object();
    /// </code>
    /// To switch the display style:
    /// <code>
    /// propSheets.DisplayType = PropertySheetsDisplayType.TabPages;
    /// </code>
    /// </example>
    public class PropertySheets : UserControl, IServiceProvider, IWindowsFormsEditorService
    {
        /// <summary>
        /// Gets or sets the default display style type for new instance of <see cref="PropertySheets"/> class.
        /// This class instance that will be returned by Visual Studio designer
        /// when <see cref="PropertySheets"/> class is used in "User Controll" item template.
        /// </summary>
        public static PropertySheetsDisplayType DefaultDisplayType = PropertySheetsDisplayType.TabPages;

        /// <summary>
        /// Created on the first AddService call; GetService consults it before falling back to the
        /// base control's services.
        /// </summary>
        private ServiceContainer serviceContainer;
        private ImageList imageList;
        private PropertySheetsDisplayType displayType;
        private int verticalPadding;
        private bool autoCombinePages;
        private bool autoSelectEditor;

        /// <summary>
        /// Null until an object is selected; every view builder and updater assumes it is set, so
        /// they only run after SelectedObject is assigned.
        /// </summary>
        private EditorContext context;

        // For PropertySheetsDisplayType.Panel.
        private PropertyPanelContainer propertyPanel;

        // For PropertySheetsDisplayType.TabPages.
        private TabControl tabControl;
        private List<PropertyTabPage> allTabPages;
        /// <summary>
        /// Maps a property name to the page that shows it, so a reason naming a property can mark
        /// the right tab. Rebuilt whenever the tab view is rebuilt.
        /// </summary>
        private Dictionary<string, TabPage> mapPropertyToPage;

        private class PropertyTabPage : TabPage
        {
            private PropertyPanelContainer panel;

            public PropertyTabPage(EditorContext context, string pageName)
                : base(pageName)
            {
                this.Name = pageName;
                // The Tag list is scratch space: items are collected here while a view is built,
                // handed to the panel, and cleared again.
                this.Tag = new List<PropertyItem>();

                panel = new PropertyPanelContainer(context);
                panel.Parent = this;
            }

            public void SetDisplayedItems(IEnumerable<PropertyItem> items)
            {
                panel.SetDisplayedItems(items);
            }

            public void UpdateConditionalHides()
            {
                panel.UpdateConditionalHides();
            }

            public void UpdateInvalidReasons()
            {
                panel.UpdateInvalidReasons();
            }

            public IList<PropertyItem> Properties
            {
                get { return panel.Properties; }
            }

            /// <summary>
            /// A page with no properties counts as hidden, so an empty page is taken off the tab
            /// strip by the visibility update.
            /// </summary>
            public bool IsHidden()
            {
                foreach (PropertyItem item in panel.Properties)
                    if (!item.IsHidden)
                        return false;
                return true;
            }
        }

        // For PropertySheetsDisplayType.Tree.
        private TreeView treeView;
        private List<PropertyPageTreeNode> allRootTreeNodes;
        private Splitter treeSplitter;
        private PropertyPanelContainer treePropertyPanel;
        /// <summary>
        /// Set while SetTreeViewNodes rebuilds the nodes, so the selection events fired by clearing
        /// and re-adding them do not reload the panel.
        /// </summary>
        private bool ignoreTreeSelectionChange;

        private class PropertyPageTreeNode : TreeNode
        {
            /// <summary>
            /// Holds every child category node, shown or not; Nodes holds only the visible ones,
            /// and the visibility update rebuilds Nodes from this list.
            /// </summary>
            public List<PropertyPageTreeNode> AllNodes;

            public PropertyPageTreeNode(string text)
                : base(text)
            {
                this.Name = text;
                this.AllNodes = new List<PropertyPageTreeNode>();
            }

            public List<PropertyItem> Properties
            {
                get
                {
                    // The Tag list is created on first use and kept, so the same list is also what
                    // the panel receives when the node is selected.
                    if (this.Tag == null)
                        this.Tag = new List<PropertyItem>();
                    return (List<PropertyItem>)this.Tag;
                }
            }

            public bool IsHidden()
            {
                foreach (PropertyItem item in this.Properties)
                    if (!item.PeekIsHidden())
                        return false;
                return true;
            }
        }

        // For Error view.
        private Splitter errorListSplitter;
        private InvalidReasonListView errorList;

        /// <summary>
        /// Initialize a new instance of <see cref="PropertySheets"/>.
        /// </summary>
        public PropertySheets()
            : this(PropertySheetsDisplayType.TabPages)
        {
        }

        /// <summary>
        /// Initialize a new instance of <see cref="PropertySheets"/> with item to edit.
        /// </summary>
        public PropertySheets(object objectToEdit)
            : this(PropertySheetsDisplayType.TabPages)
        {
            this.SelectedObject = objectToEdit;
        }

        /// <summary>
        /// Initialize a new instance of <see cref="PropertySheets"/> with display style type.
        /// </summary>
        public PropertySheets(PropertySheetsDisplayType displayType)
        {
            this.verticalPadding = 3;
            this.autoCombinePages = true;

            // Default is a marker, not a style: it resolves here to the static DefaultDisplayType,
            // so displayType never holds Default afterwards.
            this.displayType = displayType != PropertySheetsDisplayType.Default ? displayType : DefaultDisplayType;
        }

        /// <summary>
        /// Gets or sets whether editor focus to type-in editor automatically.
        /// </summary>
        [Category("Behavior"), DefaultValue(false)]
        public bool AutoSelectEditor
        {
            get { return autoSelectEditor; }
            set { autoSelectEditor = value; }
        }
        /// <summary>
        /// Gets or sets the space between each editor.
        /// </summary>
        [DefaultValue(3)]
        public int VerticalPadding
        {
            get { return verticalPadding; }
            set { verticalPadding = value; }
        }
        /// <summary>
        /// Gets or sets whether combine pages that have same name with more than one instance.
        /// </summary>
        [DefaultValue(true)]
        public bool AutoCombinePages
        {
            get { return autoCombinePages; }
            set { autoCombinePages = value; }
        }

        /// <exclude />
        [Obsolete]
        public StringCollection HiddenProperties
        {
            get { return new StringCollection(); }
        }

        /// <summary>
        /// Gets or sets the display style type.
        /// </summary>
        [DefaultValue(PropertySheetsDisplayType.TabPages)]
        public PropertySheetsDisplayType DisplayType
        {
            get { return displayType; }
            set
            {
                // Setting the same style again is ignored, so the view is not torn down and
                // rebuilt.
                if (displayType == value)
                    return;

                displayType = value;

                CreateView();
            }
        }
        /// <summary>
        /// Gets or sets the object to edit.
        /// </summary>
        [DefaultValue(null)]
        public object SelectedObject
        {
            get
            {
                if (context == null)
                    return null;
                return context.Instance;
            }
            set
            {
                // Unload
                if (context != null)
                {
                    // The old context is disposed before the new one is made. Setting null clears
                    // the context but keeps the current controls.
                    context.Dispose();
                    context = null;
                }

                // Load new one.
                if (value != null)
                {
                    // A new instance always rebuilds the view, whatever the display style.
                    context = new EditorContext(this, value);

                    CreateView();
                }
            }
        }
        /// <summary>
        /// Re-query all properties back from source.
        /// This is useful if you set lookup editor's LookupItems but that list could be changed by other people.
        /// </summary>
        public void RefreshProperties()
        {
            // Throws NullReferenceException when no object is selected.
            context.NotifyExternalPropertyChange();
        }

        /// <summary>
        /// Add an override service.
        /// </summary>
        public void AddService(Type serviceType, object serviceInstance)
        {
            if (serviceContainer == null)
                serviceContainer = new ServiceContainer();
            serviceContainer.AddService(serviceType, serviceInstance);
        }
        /// <see cref="IServiceProvider.GetService"/>
        public new object GetService(Type serviceType)
        {
            // These two types always come from this control; an override added through AddService
            // cannot replace them.
            if (serviceType == typeof(EditorContext))
                return this.context;
            else if (serviceType == typeof(IWindowsFormsEditorService))
                return this;
            else
            {
                if (serviceContainer != null)
                {
                    object service = serviceContainer.GetService(serviceType);
                    if (service != null)
                        return service;
                }

                // Used only when no override is registered for the type or the override returns
                // null.
                return base.GetService(serviceType);
            }
        }

        /// <see cref="UserControl.OnLoad"/>
        protected override void OnLoad(EventArgs e)
        {
            // Before the handle exists, CreateView skips the post-create step, so it runs here
            // once the control has loaded.
            base.OnLoad(e);

            // Normally after being created.
            if (context != null)
                PostCreateView();
        }
        /// <summary>
        /// Create the view for the current display style type.
        /// </summary>
        private void CreateView()
        {
            // Disposes every control of the previous style, the error list too, so each style
            // builds its own set from scratch. The context's editors are kept for the new view, so
            // they are taken off the old panels first (with the panel's layout suspended, which
            // would put them back); a replaced object's editors are disposed with its view.
            if (context != null)
                foreach (PropertyItem item in context.TypeInfo.PropertyItems)
                    if (item.EditControl != null && item.EditControl.Parent != null)
                    {
                        item.EditControl.Parent.SuspendLayout();
                        item.EditControl.Parent = null;
                    }
            while (this.Controls.Count > 0)
                this.Controls[0].Dispose();
            // Tab pages hidden off the strip and the tab view's image list are not among them.
            if (tabControl != null)
            {
                foreach (PropertyTabPage page in allTabPages)
                    page.Dispose();
                imageList.Dispose();
            }
            propertyPanel = null;
            tabControl = null;
            treePropertyPanel = null;

            if (context == null)
                return;

            this.SuspendLayout();

            if (displayType == PropertySheetsDisplayType.Panel)
                CreatePanelView();
            else if (displayType == PropertySheetsDisplayType.TabPages)
                CreateTabView();
            else if (displayType == PropertySheetsDisplayType.Tree)
                CreateTreeView();

            CreateErrorView();

            // Refresh and editor selection need live windows; without a handle they wait for
            // OnLoad.
            if (this.IsHandleCreated)
                PostCreateView();

            this.ResumeLayout();
        }
        /// <summary>
        /// If this called after <see cref="PropertySheets"/> has been loaded, we probably need to re-do some works.
        /// </summary>
        private void PostCreateView()
        {
            context.Refresh();

            Control control = null;
            // A default property with an editor wins over the first item of the current view.
            if (context.TypeInfo.DefaultProperty != null)
                control = context.TypeInfo.DefaultProperty.EditControl;
            if (control == null)
            {
                if (displayType == PropertySheetsDisplayType.Panel)
                    control = GetPanelViewFirstControl();
                else if (displayType == PropertySheetsDisplayType.TabPages)
                    control = GetTabViewFirstControl();
                else if (displayType == PropertySheetsDisplayType.Tree)
                    control = GetTreeViewFirstControl();
            }

            SelectEditor(control);
        }
        /// <summary>
        /// Update property invalid style.
        /// </summary>
        internal void UpdateViewInvalidReasons(InvalidReason[] invalidReasons)
        {
            // Only one of the three view fields is expected to be set; the first non-null one
            // decides which view is updated.
            if (propertyPanel != null)
                UpdatePanelViewInvalidReasons();
            else if (tabControl != null)
                UpdateTabViewInvalidReasons(invalidReasons);
            else if (treePropertyPanel != null)
                UpdateTreeViewInvalidReasons();

            // The error list is updated in every style, for reasons that name no property.
            UpdateErrorView(invalidReasons);
        }
        /// <summary>
        /// Update property visibility.
        /// </summary>
        internal void UpdateViewConditionalHides()
        {
            if (propertyPanel != null)
                UpdatePanelViewConditionalHides();
            else if (tabControl != null)
                UpdateTabViewConditionalHides();
            else if (treePropertyPanel != null)
                UpdateTreeViewConditionalHides();
        }
        /// <summary>
        /// Update displayed property editors.
        /// </summary>
        internal void UpdateViewProperties()
        {
            if (propertyPanel != null)
                UpdatePanelViewProperties();
            else if (tabControl != null)
                UpdateTabViewProperties();
            else if (treePropertyPanel != null)
                UpdateTreeViewProperties();
        }

        /// <summary>
        /// Initialize the panel view.
        /// </summary>
        private void CreatePanelView()
        {
            propertyPanel = new PropertyPanelContainer(context);
            this.Controls.Add(propertyPanel);

            // Show editors.
            propertyPanel.SetDisplayedItems(context.TypeInfo.PropertyItems);
        }
        /// <summary>
        /// Update panel flags showing the invalid reason
        /// </summary>
        private void UpdatePanelViewInvalidReasons()
        {
            propertyPanel.UpdateInvalidReasons();
        }
        /// <summary>
        /// Update panel visibility state.
        /// </summary>
        private void UpdatePanelViewConditionalHides()
        {
            propertyPanel.UpdateConditionalHides();
        }
        /// <summary>
        /// Update panel's physical order after <see cref="PropertyFilterAttribute"/> is applied.
        /// </summary>
        private void UpdatePanelViewProperties()
        {
            propertyPanel.SetDisplayedItems(context.TypeInfo.PropertyItems);
        }
        /// <summary>
        /// Get the editor that will be focused at first while open this.
        /// </summary>
        private Control GetPanelViewFirstControl()
        {
            if (propertyPanel.Properties.Count == 0)
                return null;
            return propertyPanel.Properties[0].EditControl;
        }

        /// <summary>
        /// Initialize the tab view.
        /// </summary>
        private void CreateTabView()
        {
            // PropertySheetsDisplayType.TabPage require more page.
            IList<string> pageNames = context.TypeInfo.GetPages();
            // A single page gains nothing from tabs, so the style is switched to Panel for good.
            // DisplayType then reports Panel, and setting TabPages again rebuilds the view.
            if (pageNames.Count == 1)
            {
                // Override to panel style.
                displayType = PropertySheetsDisplayType.Panel;
                CreatePanelView();
            }
            else
            {
                // Image list for invalid style
                this.imageList = new ImageList();
                imageList.ColorDepth = ColorDepth.Depth32Bit;
                imageList.ImageSize = new System.Drawing.Size(16, 16);
                imageList.TransparentColor = System.Drawing.Color.Transparent;
                // Index 0 is the error icon and index 1 the warning icon; UpdateTabPageImage
                // relies on that order.
                imageList.Images.Add(JalteZa.Core.Properties.Resources.Error);
                imageList.Images.Add(JalteZa.Core.Properties.Resources.Warning);

                // Create tab control.
                tabControl = new TabControl();
                tabControl.Dock = DockStyle.Fill;
                tabControl.ImageList = imageList;
                this.Controls.Add(tabControl);

                // Create tab pages.
                allTabPages = new List<PropertyTabPage>(pageNames.Count);
                Dictionary<string, PropertyTabPage> mapNameToPage = new Dictionary<string, PropertyTabPage>();
                foreach (string pageName in pageNames)
                {
                    PropertyTabPage page = new PropertyTabPage(context, pageName);
                    allTabPages.Add(page);
                    // Throws if GetPages returns the same name twice, because Dictionary.Add
                    // rejects duplicate keys.
                    mapNameToPage.Add(pageName, page);
                }

                // Add property.
                mapPropertyToPage = new Dictionary<string, TabPage>();
                foreach (PropertyItem item in context.TypeInfo.PropertyItems)
                {
                    // Every property's page must be among the names from GetPages, or the indexer
                    // throws KeyNotFoundException.
                    PropertyTabPage page = mapNameToPage[item.Page];
                    List<PropertyItem> itemsForPage = (List<PropertyItem>)page.Tag;
                    itemsForPage.Add(item);

                    // The last page wins for a property name seen twice.
                    mapPropertyToPage[item.PropertyInfo.Name] = page;
                }

                tabControl.TabPages.AddRange(allTabPages.ToArray());

                foreach (PropertyTabPage page in allTabPages)
                {
                    List<PropertyItem> itemsForPage = (List<PropertyItem>)page.Tag;
                    // The scratch list is cleared straight after it is handed over, so whatever
                    // the panel keeps has to come from its own copy.
                    page.SetDisplayedItems((List<PropertyItem>)page.Tag);
                    itemsForPage.Clear();
                }
            }
        }
        /// <summary>
        /// Update property invalid style.
        /// </summary>
        private void UpdateTabViewInvalidReasons(InvalidReason[] invalidReasons)
        {
            if (tabControl != null)
            {
                // All icons are cleared first; the loop below then sets them again only for pages
                // that still have a reason.
                foreach (TabPage page in tabControl.TabPages)
                    page.ImageIndex = -1;
            }

            foreach (InvalidReason reason in invalidReasons)
            {
                if (reason.ReferencesProperties == null)
                    continue;

                foreach (string propName in reason.ReferencesProperties)
                    UpdateTabPageImage(propName, reason);
            }

            // Casting each page to PropertyTabPage holds because only such pages are added to this
            // tab control.
            foreach (PropertyTabPage page in tabControl.TabPages)
                page.UpdateInvalidReasons();
        }
        /// <summary>
        /// Update tab's image border
        /// </summary>
        private void UpdateTabPageImage(string propertyName, InvalidReason reason)
        {
            if (mapPropertyToPage == null)
                return;

            TabPage page;
            if (mapPropertyToPage.TryGetValue(propertyName, out page))
            {
                // An error always wins, so the tab icon shows the worst level seen among the
                // page's reasons.
                if (reason.Level == BreakLevel.Error)
                    // If this page has double error, only first error will be showned.
                    page.ImageIndex = 0;
                else if (page.ImageIndex != 0)
                    // If this page already has error, then new warning will not override it.
                    page.ImageIndex = 1;
            }
        }

        /// <summary>
        /// Update property visibility.
        /// </summary>
        private void UpdateTabViewConditionalHides()
        {
            // Update visibility of page.
            tabControl.SuspendLayout();

            // Counts only visible pages, so a page shown again goes back in its original place
            // among the pages already shown. For example, pages A, B, C with B hidden and shown
            // again: A gives index 1, so B is inserted at 1, ahead of C.
            int pageIndex = 0;
            foreach (PropertyTabPage page in allTabPages)
            {
                page.UpdateConditionalHides();
                bool hidded = page.IsHidden();
                if (!hidded && page.Parent == null)
                    tabControl.TabPages.Insert(pageIndex, page);
                else if (hidded && page.Parent != null)
                    tabControl.TabPages.Remove(page);
                if (!hidded)
                    pageIndex++;
            }

            tabControl.ResumeLayout();
        }
        /// <summary>
        /// Update page's property physical order, and page existence after <see cref="PropertyFilterAttribute"/> is applied.
        /// </summary>
        private void UpdateTabViewProperties()
        {
            IList<string> pageNames = context.TypeInfo.GetPages();

            // Names compare without case here, while the mapping dictionaries use the default
            // comparer.
            Dictionary<string, bool> nameSet = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            foreach (string pageName in pageNames)
                nameSet[pageName] = true;

            // Remove unavailable page.
            List<PropertyTabPage> toRemove = new List<PropertyTabPage>();
            foreach (PropertyTabPage page in allTabPages)
            {
                // A page gets an empty item set before it is disposed, so its panel lets go of the
                // editors that are still in use.
                if (!nameSet.ContainsKey(page.Name))
                {
                    page.SetDisplayedItems(PropertyItem.EmptyPropertyItems);
                    toRemove.Add(page);
                }
            }
            foreach (PropertyTabPage page in toRemove)
            {
                allTabPages.Remove(page);
                tabControl.TabPages.Remove(page);
                page.Dispose();
            }

            // Add new arrived page.
            foreach (string pageName in pageNames)
            {
                // Looks a page up by its Name key, which the constructor sets to the page name.
                if (tabControl.TabPages[pageName] == null)
                {
                    PropertyTabPage page = new PropertyTabPage(context, pageName);
                    allTabPages.Add(page);
                    tabControl.TabPages.Add(page);
                }
            }

            // Add property.
            mapPropertyToPage.Clear();
            foreach (PropertyItem item in context.TypeInfo.PropertyItems)
            {
                // This looks up the TabControl, not allTabPages. A page hidden by the visibility
                // update has no entry there and returns null.
                PropertyTabPage page = (PropertyTabPage)tabControl.TabPages[item.Page];
                List<PropertyItem> itemsForPage = (List<PropertyItem>)page.Tag;
                itemsForPage.Add(item);

                mapPropertyToPage[item.PropertyInfo.Name] = page;
            }

            foreach (PropertyTabPage page in allTabPages)
            {
                List<PropertyItem> itemsForPage = (List<PropertyItem>)page.Tag;
                page.SetDisplayedItems(itemsForPage);
                itemsForPage.Clear();
            }
        }
        /// <summary>
        /// Get the editor that will be focused at first while open this.
        /// </summary>
        private Control GetTabViewFirstControl()
        {
            if (tabControl.TabPages.Count == 0)
                return null;
            // The first visible tab is used even when another tab is selected.
            PropertyTabPage page = (PropertyTabPage)tabControl.TabPages[0];
            if (page.Properties.Count == 0)
                return null;
            return page.Properties[0].EditControl;
        }

        /// <summary>
        /// Initialize the tree view.
        /// </summary>
        private void CreateTreeView()
        {
            IList<string> pageNames = context.TypeInfo.GetPages();

            // Assumes the control already sits in a form; TopLevelControl is null otherwise. The
            // window grows by the tree's 220 pixels so the panel keeps its width.
            this.TopLevelControl.Width += 220;  // When Tree view first showed.

            // Create tree view.
            treeView = new TreeView();
            treeView.Dock = DockStyle.Left;
            treeView.Width = 220;
            // The handle must exist before nodes are added and selected, so the first AfterSelect
            // loads the panel.
            treeView.CreateControl();   // Create immediately for later check.
            treeView.TabIndex = 0;
            treeView.HideSelection = false;
            treeView.AfterSelect += new TreeViewEventHandler(treeView_AfterSelect);

            // Create splitter.
            treeSplitter = new Splitter();
            treeSplitter.Dock = DockStyle.Left;
            treeSplitter.TabIndex = 1;

            // Create property panel.
            treePropertyPanel = new PropertyPanelContainer(context);
            treePropertyPanel.TabIndex = 2;
            treePropertyPanel.DockPadding.Left = 4;
            // WinForms docks in reverse order of the Controls collection, so the panel added first
            // fills the space left by the tree and splitter.
            this.Controls.Add(treePropertyPanel);   // This should be first to let it dock at last.

            // Add rest.
            this.Controls.Add(treeSplitter);
            this.Controls.Add(treeView);

            CreateTreeViewNodes(pageNames);
        }
        /// <summary>
        /// Create all nodes in tree view.
        /// </summary>
        private void CreateTreeViewNodes(IList<string> pageNames)
        {
            // Create tree nodes.
            allRootTreeNodes = new List<PropertyPageTreeNode>(pageNames.Count);

            Dictionary<string, PropertyPageTreeNode> mapNameToPage = new Dictionary<string, PropertyPageTreeNode>();
            foreach (string pageName in pageNames)
            {
                PropertyPageTreeNode pageNode = new PropertyPageTreeNode(pageName);
                allRootTreeNodes.Add(pageNode);
                mapNameToPage.Add(pageName, pageNode);

                // Create categories nodes
                IList<string> categoryNames = context.TypeInfo.GetPageCategories(pageName);
                // A page with no categories keeps only its own node and properties.
                if (categoryNames.Count < 1)
                    continue;

                foreach (string categoryName in categoryNames)
                {
                    // A category with the page's own name stands for properties with no category,
                    // and they are shown on the page node itself.
                    if (categoryName == pageName)
                        // Skip first no-name category.
                        continue;

                    // Create category node and append to page node.
                    PropertyPageTreeNode categoryNode = new PropertyPageTreeNode(categoryName);
                    pageNode.Nodes.Add(categoryNode);
                    pageNode.AllNodes.Add(categoryNode);
                }
            }

            // Set property items to correct node.
            foreach (PropertyItem propItem in context.TypeInfo.PropertyItems)
            {
                // Each property is listed on its page node and again on its category node, so
                // selecting a page shows everything it holds.
                PropertyPageTreeNode pageNode = mapNameToPage[propItem.Page];
                pageNode.Properties.Add(propItem);

                // Looks the category up by node Name. A category skipped above, or one not
                // created, gives null.
                PropertyPageTreeNode categoryNode = (PropertyPageTreeNode)pageNode.Nodes[propItem.Category];

                // Some property may be null for some editor types.
                if (categoryNode != null)
                    categoryNode.Properties.Add(propItem);
            }

            // Append root nodes to tree view.
            SetTreeViewNodes();
        }
        /// <summary>
        /// Set tree nodes and restore selection.
        /// </summary>
        private void SetTreeViewNodes()
        {
            ignoreTreeSelectionChange = true;

            // Save current selection.
            string selectedPageName = null;
            // Selection is saved by name, because the rebuild creates new node objects.
            string selectedCateoryName = null;
            if (treeView.SelectedNode != null)
            {
                if (treeView.SelectedNode.Parent == null)
                    selectedPageName = treeView.SelectedNode.Name;
                else
                {
                    selectedCateoryName = treeView.SelectedNode.Name;
                    selectedPageName = treeView.SelectedNode.Parent.Name;
                }
            }

            // Set tree view nodes.
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            treeView.Nodes.AddRange(allRootTreeNodes.ToArray());
            treeView.EndUpdate();
            treeView.ExpandAll();

            // Restore selection
            TreeNode selectNode = null;
            if (selectedPageName != null)
            {
                selectNode = treeView.Nodes[selectedPageName];
                if (selectNode != null && selectedCateoryName != null)
                    selectNode = selectNode.Nodes[selectedCateoryName] ?? selectNode;
            }

            // Falls back to the first root, or to no selection when the tree is empty.
            if (selectNode == null && treeView.Nodes.Count > 0)
                selectNode = treeView.Nodes[0];

            // The flag is cleared before the assignment, so this selection does fire AfterSelect
            // and loads the panel.
            ignoreTreeSelectionChange = false;
            treeView.SelectedNode = selectNode;
        }
        /// <summary>
        /// Update <see cref="TreeView"/> item selection.
        /// </summary>
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (ignoreTreeSelectionChange || e.Node == null)
                return;

            // Show item.
            treePropertyPanel.Visible = false;  // Don't repaint temporarity
            // The panel shows the node's Tag list by reference, the same list the node's
            // Properties returns.
            treePropertyPanel.SetDisplayedItems((List<PropertyItem>)e.Node.Tag);
            treePropertyPanel.Visible = true;
        }
        /// <summary>
        /// Update property invalid style.
        /// </summary>
        private void UpdateTreeViewInvalidReasons()
        {
            treePropertyPanel.UpdateInvalidReasons();
        }
        /// <summary>
        /// Update property visibility.
        /// </summary>
        private void UpdateTreeViewConditionalHides()
        {
            treePropertyPanel.UpdateConditionalHides();
            UpdateTreeNodeConditionalHides(allRootTreeNodes, treeView.Nodes);
        }
        /// <summary>
        /// Update node visibility for specifed node list.
        /// </summary>
        private void UpdateTreeNodeConditionalHides(List<PropertyPageTreeNode> allNodes, System.Windows.Forms.TreeNodeCollection visibleNodes)
        {
            if (allNodes == null)
                return;

            List<PropertyPageTreeNode> toHide = new List<PropertyPageTreeNode>();
            List<PropertyPageTreeNode> toSort = new List<PropertyPageTreeNode>();

            // Split nodes into hide or sort.
            foreach (PropertyPageTreeNode node in allNodes)
            {
                if (node.IsHidden())
                    toHide.Add(node);
                else
                    toSort.Add(node);
            }

            // Remove hides.
            foreach (PropertyPageTreeNode node in toHide)
                if (node.TreeView == treeView)
                    visibleNodes.Remove(node);

            // Sort visibles.
            for (int i = 0; i < toSort.Count; i++)
            {
                PropertyPageTreeNode wantNode = toSort[i];

                // Get existing node.
                PropertyPageTreeNode visibleNode = null;
                // The visible nodes are walked by position: a node in the wrong slot, or one not
                // shown yet, is inserted there, which moves it if it was elsewhere.
                if (i < visibleNodes.Count)
                    visibleNode = (PropertyPageTreeNode)visibleNodes[i];

                // Move node.
                if (wantNode != visibleNode)
                    visibleNodes.Insert(i, wantNode);
            }

            // Child nodes.
            foreach (object children in visibleNodes)
            {
                PropertyPageTreeNode child = (PropertyPageTreeNode)children;
                UpdateTreeNodeConditionalHides(child.AllNodes, child.Nodes);
            }
        }
        /// <summary>
        /// Update page and item's physical order.
        /// </summary>
        private void UpdateTreeViewProperties()
        {
            IList<string> pageNames = context.TypeInfo.GetPages();

            // Rebuilds every node from scratch; SetTreeViewNodes restores the selection by name
            // afterwards.
            CreateTreeViewNodes(pageNames);
        }
        /// <summary>
        /// Get the editor that will be focused at first while open this.
        /// </summary>
        private Control GetTreeViewFirstControl()
        {
            if (treeView.Nodes.Count == 0)
                return null;
            PropertyPageTreeNode node = (PropertyPageTreeNode)treeView.Nodes[0];
            if (node.Properties.Count == 0)
                return null;
            return node.Properties[0].EditControl;
        }

        /// <summary>
        /// Initialize the error view.
        /// </summary>
        private void CreateErrorView()
        {
            // Create splitter.
            errorListSplitter = new Splitter();
            errorListSplitter.Height = 4;
            errorListSplitter.Dock = DockStyle.Bottom;
            errorListSplitter.Visible = false;

            // Create panel.
            errorList = new InvalidReasonListView();
            // Starts hidden; UpdateErrorView shows it only while some reason names no property.
            errorList.Height = 50;
            errorList.Dock = DockStyle.Bottom;
            errorList.Visible = false;
            errorList.HeaderStyle = ColumnHeaderStyle.None;
            errorList.VisibleChanged += new EventHandler(errorList_VisibleChanged);

            // Append control.
            this.Controls.Add(errorListSplitter);
            this.Controls.Add(errorList);
        }

        /// <summary>
        /// Update splitter when panel visibile updated.
        /// </summary>
        private void errorList_VisibleChanged(object sender, EventArgs e)
        {
            // The splitter follows the list, so it never shows without it.
            errorListSplitter.Visible = errorList.Visible;
        }

        /// <summary>
        /// Update reasons for error view.
        /// </summary>
        private void UpdateErrorView(InvalidReason[] invalidReasons)
        {
            if (this.errorList == null)
                return;

            List<InvalidReason> almostList = new List<InvalidReason>();
            foreach (InvalidReason reason in invalidReasons)
            {
                // Reasons that name properties are shown next to their editors; only the general
                // ones go to this list.
                if (reason.ReferencesProperties == null ||
                    reason.ReferencesProperties.Length == 0)
                    almostList.Add(reason);
            }

            errorList.SetInvalidReasons(almostList.ToArray());
            errorList.Visible = almostList.Count != 0;
        }

        /// <summary>
        /// Find out behind <see cref="Control.ActiveControl"/> for delegate type need _real_ editor control not the display style panel.
        /// </summary>
        private Control RealActiveControl
        {
            get
            {
                Control currControl = this;
                // Goes down the chain of active ContainerControls to the innermost focused
                // control, for example a text box inside an editor panel.
                while (currControl != null && currControl is ContainerControl)
                    currControl = ((ContainerControl)currControl).ActiveControl;
                return currControl;
            }
        }

        /// <summary>
        /// Drop down the specifed control.
        /// </summary>
        public void DropDownControl(Control control)
        {
            if (dropDownForm == null)
            {
                dropDownForm = new DropDownForm();
                dropDownForm.Font = this.Font;
            }

            // The dropdown is anchored to the parent of the focused editor control. A null
            // RealActiveControl throws here.
            dropDownForm.ShowDropDown(control, this.RealActiveControl.Parent);
        }
        /// <summary>
        /// Close drop down control.
        /// </summary>
        public void CloseDropDown()
        {
            if (dropDownForm != null)
                dropDownForm.CloseDropDown();
        }

        /// <summary>
        /// Show a modal dialog on this PropertySheets.
        /// </summary>
        public DialogResult ShowDialog(Form dialog)
        {
            return dialog.ShowDialog(this);
        }

        private DropDownForm dropDownForm;

        /// <summary>
        /// Gets or sets the words with wildcard to find control display.
        /// </summary>
        internal string[] SearchWords
        {
            get { return context.SearchWords; }
            set
            {
                // Compares arrays by reference, so an equal but new array still triggers an
                // update.
                if (context.SearchWords == value)
                    return;
                context.SearchWords = value;
                UpdateViewConditionalHides();
            }
        }
        /// <summary>
        /// Select the specifed control and set focus on associated window.
        /// </summary>
        private void SelectEditor(Control editor)
        {
            if (editor == null || !autoSelectEditor)
                return;

            // Due to bug of TabControl cannot handle editor not in selected tab page,
            // if it is in a page, active the page.
            if (tabControl != null)
            {
                // Find associated tab page, if is used.
                Control tabPage = editor.Parent;
                while (tabPage != null && !(tabPage is TabPage))
                    tabPage = tabPage.Parent;

                // It should be used.
                if (tabPage != null)
                    tabControl.SelectedTab = (TabPage)tabPage;
            }

            Control control = editor;

            // Select this first.
            editor.Select();

            // Find out real focusable 
            if (editor.Controls.Count > 0)
            {
                Control next = editor.GetNextControl(null, true);

                // Assumes GetNextControl finds a child; a null result would throw here.
                if (next.TabStop)
                {
                    // It's simple first child control.
                    next.Select();
                    control = next;
                }
                else
                {
                    // It's may be container with many sub-controls.
                    editor.SelectNextControl(next, true, false, true, false);
                    ContainerControl rootContainer = editor as ContainerControl;
                    if (rootContainer != null)
                        control = rootContainer.ActiveControl;
                }
            }

            // Find out really focused control in hierarchy.
            while (control != null && control.Controls.Count > 0 && !control.Focused && control is ContainerControl)
                control = ((ContainerControl)control).ActiveControl;

            // Select all input string.
            TextBox input = control as TextBox;
            if (input != null)
                input.SelectAll();
        }

        /// <summary>
        /// Clean depended objects.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (dropDownForm != null)
                {
                    dropDownForm.Dispose();
                    dropDownForm = null;
                }

                if (context != null)
                {
                    // The context is disposed with the control; the views do not dispose it on
                    // their own.
                    context.Dispose();
                    context = null;
                }

                if (imageList != null)
                {
                    imageList.Dispose();
                    imageList = null;
                }
            }

            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Display properties sheets of an object like <see cref="PropertyGrid"/>.
    /// </summary>
    public class PropertyGridStylePropertySheets : PropertySheets
    {
        /// <summary>
        /// Initialize a new instance of <see cref="PropertyGridStylePropertySheets"/>.
        /// </summary>
        public PropertyGridStylePropertySheets()
            : base(PropertySheetsDisplayType.Panel)
        {
        }
    }
}
