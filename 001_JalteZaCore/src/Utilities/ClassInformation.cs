/*
 * Builds a description of a component type from its custom attributes, then layers an optional
 * user-defined settings block on top. The constructor reads the type's attributes once. It fills
 * in the name, description, state, categories, editors, hidden flag and deprecation text. It then
 * loads any stored UserDefinedComponentInfo for the type and syncs that block from this object.
 * Most getters return the user-defined value when one is present and fall back to the
 * attribute-derived field otherwise. The image and the property-help list are built lazily on
 * first access and kept in fields for later calls.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Utilities
{
    public class ClassInformation : HelpItem, IComparable
    {
        string componentName;
        string componentDescription;
        ComponentStates componentState;
        string[] categories;
        UserDefinedComponentInfo userInfo;
        Type componentType;
        Image componentImage;
        /// <summary>
        /// Set once an image lookup throws or finds nothing; ComponentImage then returns null
        /// without trying again.
        /// </summary>
        bool errorGettingImage;
        EditorDefinition[] componentEditors;
        bool hidden;
        string deprecatedMessage;

        #region Constructing

        /// <summary>
        /// Cache for Properties; it stays null until the first call builds it.
        /// </summary>
        PropertyHelp[] helpProperties;
        public ClassInformation(Type componentType)
        {
            this.componentType = componentType;
            // Passing true also asks for attributes inherited from base classes.
            object[] l = componentType.GetCustomAttributes(true);

            // ParseAttributes runs first so that any description it sets is kept;
            // ParseComponentAttributes falls back to the type name only when Description is still
            // null.
            ParseAttributes(l);
            ParseComponentAttributes(l);

            // userInfo is assigned before SyncInfo runs, so the getters that SyncInfo reads can
            // already see the stored values. It is null when no storage location is set or no
            // saved block exists for the type.
            userInfo = UserDefinedComponentInfo.GetUserDefinedComponentInfo(componentType);
            if (userInfo != null)
                userInfo.SyncInfo(this);

            this.UserDefinedHelp = userInfo;
        }

        private void ParseComponentAttributes(object[] attributes)
        {
            
            // Defaults kept when no matching attribute overrides them: the bare type name and the
            // Release state.
            componentName = componentType.Name;
            componentState = ComponentStates.Release;
            if (Description == null)
                Description = componentType.Name;
            List<string> entries = new List<string>();
            foreach (object v in attributes)
                if (v is ComponentHiddenAttribute)
                {
                    ComponentHiddenAttribute at = (ComponentHiddenAttribute)v;
                    // Only a true HideComponent is copied, so an attribute can raise the flag but
                    // never clear it back to false.
                    if (at.HideComponent)
                        hidden = at.HideComponent;
                }
                else if (v is ComponentDeprecatedAttribute)
                {
                    ComponentDeprecatedAttribute at = (ComponentDeprecatedAttribute)v;
                    deprecatedMessage = at.Message;
                }
                else if(v is ComponentNameAttribute)
                {
                    ComponentNameAttribute at = (ComponentNameAttribute)v;
                    componentName = at.Name;
                }
                else if (v is ComponentDescriptionAttribute)
                {
                    ComponentDescriptionAttribute at = (ComponentDescriptionAttribute)v;
                    componentDescription = at.Description;
                }
                else if(v is IComponentEditorAttribute)
                {
                    IComponentEditorAttribute at = (IComponentEditorAttribute)v;
                    componentEditors = at.ComponentEditorDefinitions;
                }
                else if (v is ComponentStateAttribute)
                {
                    ComponentStateAttribute at = (ComponentStateAttribute)v;
                    componentState = at.State;
                }
                else if (v is ComponentCategoryAttribute)
                {
                    // Category names accumulate across every category attribute, while each other
                    // attribute kind simply overwrites its field.
                    ComponentCategoryAttribute at = (ComponentCategoryAttribute)v;
                    foreach (string s in at.CategoryNames)
                        entries.Add(s);
                }
            // A type with no category attribute still gets exactly one category, the translated
            // "(Uncategorized)" label, so categories is never empty after construction.
            if (entries.Count == 0)
                entries.Add(Translate.This("(Uncategorized)"));
            categories = entries.ToArray();
        }

        #endregion


        #region Public Apis
        public Type ComponentType
        {
            get { return this.componentType; }
        }

        public string ComponentClassName
        {
            get { return this.componentType.FullName; }
        }

        public Assembly Assembly
        {
            get { return componentType.Assembly; }
        }

        /// <summary>
        /// Loads the stored block lazily, and if none exists creates a fresh one synced from this
        /// object, so the result is never null. A newly created block is not saved here.
        /// </summary>
        public UserDefinedComponentInfo GetUserInfo()
        {
            if (userInfo == null)
            {
                userInfo = UserDefinedComponentInfo.GetUserDefinedComponentInfo(componentType);
                if (userInfo != null)
                    userInfo.SyncInfo(this);
            }
            if (userInfo == null)
            {
                userInfo = new UserDefinedComponentInfo();
                userInfo.SyncInfo(this);
            }

            this.UserDefinedHelp = userInfo;
            return userInfo;
        }

        /// <summary>
        /// Gets the human readable name of this component.
        /// </summary>
        public string ComponentName
        {
            get
            {
                // A user-defined name wins only when it is non-null; otherwise the attribute or
                // type name is returned.
                if (userInfo != null && userInfo.ComponentName != null)
                    return userInfo.ComponentName;
                return componentName;
            }
        }

        public string ComponentDescription
        {
            get
            {
                if (userInfo != null && userInfo.ComponentDescription != null)
                    return userInfo.ComponentDescription;
                // Null when there is neither a ComponentDescriptionAttribute nor a user
                // description.
                return componentDescription;
            }
        }

        /// <summary>
        /// Gets the component state (in development, beta, etc.)
        /// </summary>
        public ComponentStates ComponentState
        {
            get { return this.componentState; }
        }

        /// <summary>
        /// Gets a string of categorizations in which to place this component
        /// </summary>
        public string[] ComponentCategory
        {
            get {
                // An empty user category array is treated like a missing one, falling back to the
                // attribute categories.
                if (userInfo != null && userInfo.Categories != null && userInfo.Categories.Length > 0)
                    return userInfo.Categories;
                return categories; 
            }
        }

        /// <summary>
        /// Gets the image of this component.
        /// </summary>
        public Image ComponentImage
        {
            get
            {
                // After one failed or empty lookup the property keeps returning null, even if a
                // user image is set later.
                if (errorGettingImage)
                    return null;
                if (componentImage == null && userInfo != null && userInfo.ImageData != null)
                    componentImage = userInfo.ImageData;
                if (componentImage == null)
                {
                    try
                    {
                        // Only the first AbstractComponentImageAttribute found is used, and its
                        // GetImage receives the component type.
                        object[] attr = this.ComponentType.GetCustomAttributes(typeof(AbstractComponentImageAttribute), true);
                        if (attr.Length > 0)
                            componentImage = ((AbstractComponentImageAttribute)attr[0]).GetImage(this.ComponentType);
                    }
                    catch (Exception e)
                    {
                        errorGettingImage = true;
                        log.LogError(this, "could not get image on " + ComponentType.FullName);
                        log.LogError(this, e);
                        return null;
                    }
                    // Finding no attribute, or a null image, also sets the latch, so the
                    // reflection lookup runs at most once per instance.
                    if (componentImage == null)
                        errorGettingImage = true;
                }
                return componentImage;
            }
        }

        public EditorDefinition[] ComponentEditors
        {
            get { return this.componentEditors; }
        }

        public bool Hidden
        {
            get
            {
                // Any user block decides visibility, even when it says not hidden and the
                // attribute says hidden.
                if (userInfo != null)
                    return userInfo.Hidden;
                return hidden;
            }
        }

        public bool IsDeprecated
        {
            // A deprecation attribute with a null or empty message does not count as deprecated.
            get { return !string.IsNullOrEmpty(this.deprecatedMessage); }
        }

        public string DeprecatedMessage
        {
            get { return this.deprecatedMessage; }
        }

        public PropertyHelp[] Properties
        {
            get
            {
                if (helpProperties != null) return helpProperties;
                List<PropertyHelp> l = new List<PropertyHelp>();
                foreach (PropertyInfo i in ComponentType.GetProperties())
                {
                    // Properties marked Browsable(false) are left out; a property with no
                    // Browsable attribute is included.
                    object[] o = i.GetCustomAttributes(typeof(System.ComponentModel.BrowsableAttribute), true);
                    if (o.Length > 0)
                        if (!((System.ComponentModel.BrowsableAttribute)o[0]).Browsable)
                            continue;
                    PropertyHelp p = new PropertyHelp();
                    // Attributes on the property's type are parsed before those on the property
                    // itself.
                    p.ParseAttributes(i.PropertyType.GetCustomAttributes(true));
                    p.ParseAttributes(i.GetCustomAttributes(true));
                    p.PropertyName = i.Name;
                    p.PropertyType = i.PropertyType;

                    // For a string property tagged with VariableTypeAttribute, the first fixed
                    // type replaces string as the reported type; for example, FixedTypes {int,
                    // double} reports int.
                    if (p.PropertyType == typeof(string))
                    {
                        Attribute[] attributes=Attribute.GetCustomAttributes(i, typeof(VariableTypeAttribute), true);
                        if  (attributes.Length>0)
                        {
                            Type[] types = ((VariableTypeAttribute)attributes[0]).FixedTypes;
                            if (types.Length>0)
                                p.PropertyType = types[0];
                        }
                    }

                    Attribute[] attrs = Attribute.GetCustomAttributes(i, typeof(System.ComponentModel.CategoryAttribute), true);
                    if (attrs.Length > 0)
                        p.Category = ((System.ComponentModel.CategoryAttribute)attrs[0]).Category;
                    // GetSetMethod() without arguments returns only a public setter, so a property
                    // with a private setter or no setter is reported as read-only.
                    p.ReadOnly = i.GetSetMethod() == null;
                    l.Add(p);
                }
                helpProperties = l.ToArray();
                return helpProperties;
            }
        }

        /// <summary>
        /// Gets a help for the specified parameter.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public PropertyHelp GetPropertyHelp(string propertyName)
        {
            // Linear search over the cached list. On each call the matching entry's
            // UserDefinedHelp is refreshed from userInfo, and it is set to null when the block has
            // no entry for that name.
            foreach (PropertyHelp p in this.Properties)
                if (p.PropertyName == propertyName)
                {
                    if (userInfo != null)
                        p.UserDefinedHelp = userInfo.GetPropertyInfo(propertyName);
                    return p;
                }
            return null;
        }
        #endregion

        public override string ToString()
        {
            if (ComponentDescription != null)
                return ComponentName + " (" + ComponentDescription + ")";
            return ComponentName;
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            // Anything that is not a ClassInformation, including null, compares as equal;
            // otherwise ordering is by the displayed ComponentName.
            if (!(obj is ClassInformation)) return 0;
            return ComponentName.CompareTo(((ClassInformation)obj).ComponentName);
        }

        #endregion


        /// <summary>
        /// Determines if this component has the associated category
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public bool HasCategory(string category)
        {
            // Checks only the attribute-derived categories, not the user-defined ones that
            // ComponentCategory may return.
            foreach (string s in this.categories)
                if (category == s)
                    return true;
            return false;
        }

        #region Logging
        private static readonly JalteZa.Framework.Log log = new JalteZa.Framework.Log("JalteZa.Editors.ComponentInfo");
        #endregion
    }
}
