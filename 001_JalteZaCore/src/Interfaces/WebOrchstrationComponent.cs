/*
 * Attribute carrying a component's web permissions to add, edit and delete, plus an optional
 * editor given either as a URL or as an editor type.
 */
using System;

namespace JalteZa.Core.Interfaces
{
    /// <summary>
    /// Provides information required to use component in a web context
    /// </summary>
    public class WebOrchstrationComponent : Attribute
    {
        private bool canAdd;
        private bool canEdit;
        private bool canDelete;
        private string urlToEditor;
        private Type webEditorType;

        /// <summary>
        /// Permissions only; both editor settings stay null unless set as named properties.
        /// </summary>
        public WebOrchstrationComponent(bool canAdd, bool canEdit, bool canDelete)
        {
            this.canAdd = canAdd;
            this.canEdit = canEdit;
            this.canDelete = canDelete;
        }

        /// <summary>
        /// Sets the editor as a URL; WebEditorType stays null.
        /// </summary>
        public WebOrchstrationComponent(bool canAdd, bool canEdit, bool canDelete, string urlToEditor)
        {
            this.canAdd = canAdd;
            this.canEdit = canEdit;
            this.canDelete = canDelete;
            this.urlToEditor = urlToEditor;
        }

        /// <summary>
        /// Sets the editor as a type; UrlToEditor stays null. The constructors offer no way to set
        /// both, though the setters do.
        /// </summary>
        public WebOrchstrationComponent(bool canAdd, bool canEdit, bool canDelete, Type webEditorType)
        {
            this.canAdd = canAdd;
            this.canEdit = canEdit;
            this.canDelete = canDelete;
            this.webEditorType = webEditorType;
        }

        public string UrlToEditor
        {
            get { return urlToEditor; }
            set { urlToEditor = value; }
        }

        public Type WebEditorType
        {
            get { return webEditorType; }
            set { webEditorType = value; }
        }

        public bool CanAdd
        {
            get { return canAdd; }
            set { canAdd = value; }
        }

        public bool CanEdit
        {
            get { return canEdit; }
            set { canEdit = value; }
        }

        public bool CanDelete
        {
            get { return canDelete; }
            set { canDelete = value; }
        }
    }
}
