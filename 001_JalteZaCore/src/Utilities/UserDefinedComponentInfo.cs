using JalteZa.Framework;
using System.Drawing;
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Utilities
{
    /// <summary>
    /// Contains an info block that retains settings that can be applied to a particular component
    /// </summary>
    public class UserDefinedComponentInfo : HelpItem
    {
        /// <summary>
        /// Starts as an empty array, never null, so GetPropertyInfo and Add can run before anything
        /// is read.
        /// </summary>
        UserDefinedPropertyInfo[] propertyHelp = new UserDefinedPropertyInfo[0];
        string componentName;
        string componentDescription;
        string className;
        Image image;
        byte[] imageData;
        string[] categories;
        bool hidden;

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("properties", propertyHelp);
            stream.AddValue("componentDescription", this.componentDescription);
            stream.AddValue("className", this.className);
            stream.AddValue("componentName", this.componentName);
            stream.AddValue("image", imageData);
            stream.AddValue("categories", categories);
            stream.AddValue("hidden", this.hidden);
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            this.propertyHelp = stream.GetValue<UserDefinedPropertyInfo[]>("properties");
            this.componentName = stream.GetString("componentName");
            this.componentDescription = stream.GetString("componentDescription");
            this.className = stream.GetString("className");
            // The image key is optional and defaults to null, so stored data without an image
            // still loads.
            this.imageData = stream.GetValue<byte[]>("image", null);
            this.categories=stream.GetValue<string[]>("categories");
            this.hidden=stream.GetBoolean("hidden");
        }

        /// <summary>
        /// Syncs the parameters of this info block with the specified component info.  
        /// Any added parameters will be placed at the end of the list.
        /// </summary>
        /// <param name="info"></param>
        public void SyncInfo(ClassInformation info)
        {
            // Each field is filled only while it is null, so saved user values are kept and only
            // gaps are filled from the component.
            if (componentName == null && info.ComponentName != null)
                componentName = info.ComponentName;
            if (componentDescription == null && info.ComponentDescription != null)
                componentDescription = info.ComponentDescription;
            if (className == null && info.ComponentClassName != null)
                className = info.ComponentClassName;
            if (categories == null && info.ComponentCategory != null)
                categories = info.ComponentCategory;
            // Reading info.ComponentImage can itself fall back to this block's image, because the
            // component's userInfo may be this block.
            if (imageData == null && info.ComponentImage != null)
                this.ImageData = info.ComponentImage;

            // Properties the component has gained get new entries at the end. Entries for
            // properties that have been removed are kept.
            foreach (PropertyHelp h in info.Properties)
            {
                UserDefinedPropertyInfo i = GetPropertyInfo(h.PropertyName);
                if (i == null)
                {
                    i = new UserDefinedPropertyInfo();
                    this.Add(i);
                }
                i.Sync(h);
            }
            Sync(info);
        }

        public void Add(UserDefinedPropertyInfo i)
        {
            // The list is copied into a new array each time, so callers already holding the old
            // PropertyHelp array do not see the addition.
            List<UserDefinedPropertyInfo> new_h = new List<UserDefinedPropertyInfo>(this.propertyHelp);
            new_h.Add(i);
            this.propertyHelp = new_h.ToArray();
        }

        #region Image Data

        /// <summary>
        /// The image shown for the component (this is a cache by default)
        /// </summary>
        [Browsable(false)]
        public Image ImageData
        {
            get
            {
                // Decoded lazily from the stored bytes. The stream is left open, as GDI+ needs it
                // for as long as the Image lives.
                if (this.image == null && this.imageData != null)
                {
                    MemoryStream mem = new MemoryStream(this.imageData);
                    this.image = Image.FromStream(mem);
                }
                return this.image;
            }
            set
            {
                this.image = value;
                if (this.image == null)
                    this.imageData=null;
                else
                {
                    //Save the image
                    MemoryStream mem = new MemoryStream();
                    // The image is always re-encoded as PNG, whatever its original format.
                    image.Save(mem, ImageFormat.Png);
                    imageData = mem.ToArray();
                }
            }
        }

        /// <summary>
        /// The image saved for this component.  If this is not provided,
        /// a default image will be stored from the build (as long as a component image attribute
        /// is not specifically specified).
        /// </summary>
        [PropertyIndex(4)]
        [Category("Component Configuration")]
        [PropertyEditor(typeof(JalteZa.Core.Utilities.PropertySheets.ImageDataFromFile))]
        public byte[] ComponentImage
        {
            get { return this.imageData; }
            set 
            {
                this.imageData = value;
                // Clears the cached Image so that the next ImageData read decodes the new bytes.
                this.image = null;
            }
        }
        #endregion

        #region Public APIs
        /// <summary>
        /// Gets the information block for the specified property
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public UserDefinedPropertyInfo GetPropertyInfo(string name)
        {
            foreach (UserDefinedPropertyInfo i in propertyHelp)
                if (i.PropertyName == name)
                    return i;
            return null;
        }

        /// <summary>
        /// Gets the human-readable name for the component
        /// </summary>
        [Category("Component Configuration")]
        [PropertyIndex(0)]
        public string ComponentName
        {
            get { return this.componentName; }
            set { this.componentName = value; }
        }

        [PropertyIndex(2)]
        [PropertyEditor(typeof(JalteZa.Core.PropertySheets.LongTextEditor))]
        [Category("Component Configuration")]
        public string ComponentDescription
        {
            get 
            {
                // The stored componentDescription is merged once into Description, keeping the
                // longer of the two, and is then cleared. From then on only Description is used.
                if (this.componentDescription != null)
                {
                    if (this.Description == null || this.componentDescription.Length > this.Description.Length)
                        this.Description = this.componentDescription;
                    this.componentDescription = null;
                }
                return this.Description; 
            }
            set { this.Description = value; }
        }

        /// <summary>
        /// Gets the name of the class of the component
        /// </summary>
        [PropertyIndex(0)]
        [Category("Component Configuration")]
        public string ClassName
        {
            get { return this.className; }
        }

        /// <summary>
        /// Gets or sets the categories for this user-defined component
        /// </summary>
        [Category("Component Configuration")]
        [PropertyIndex(3)]
        public string[] Categories
        {
            get { return this.categories; }
            set { this.categories = value; }
        }

        /// <summary>
        /// Whether or not the component is hidden
        /// </summary>
        [PropertyIndex(5)]
        [Category("Component Configuration")]
        public bool Hidden
        {
            get { return this.hidden; }
            set { this.hidden = value; }
        }

        /// <summary>
        /// Gets a list of information blocks for each property.  Do not determine what parameters
        /// are user-defined by indexing this array.  These correspond directly to each property
        /// but this array may be incomplete unless SyncInfo has been called before it with 
        /// an empty ClassInformation (how this object is constructed).
        /// </summary>
        [Category("Component Configuration (Properties)")]
        [PropertyEditor(typeof(PropertyEditorPanelInPlaceEditor))]
        public UserDefinedPropertyInfo[] PropertyHelp
        {
            get { return this.propertyHelp; }
            set { this.propertyHelp = value; }
        }

        /// <summary>
        /// Saves this info block to the infoStorageLocation
        /// </summary>
        public void Save()
        {
            // With no storage location set, saving does nothing and nothing is cached.
            if (String.IsNullOrEmpty(infoStorageLocation))
                return;

            if (!System.IO.Directory.Exists(infoStorageLocation))
                System.IO.Directory.CreateDirectory(infoStorageLocation);
            // The file name is the class full name plus ".componentconfig". An existing file is
            // deleted before it is rewritten.
            String i = System.IO.Path.Combine(infoStorageLocation, className + ".componentconfig");
            if (System.IO.File.Exists(i))
                System.IO.File.Delete(i);
            ObjectStorage s = new ObjectStorage(ObjectStorageUsage.File);
            s.Serialize(this, new FileInfo(i));

            //Cache the information for this.
            if (loadedInfo == null)
                loadedInfo = new Dictionary<string, UserDefinedComponentInfo>(StringComparer.OrdinalIgnoreCase);
            // Saved blocks go into the same cache Get uses, so later lookups return this instance
            // without reading the file again.
            loadedInfo[className + ".componentconfig"] = this;
        }

        #endregion

        public static UserDefinedComponentInfo GetUserDefinedComponentInfo(Type type)
        {
            return Get(type.FullName);
        }

        public static UserDefinedComponentInfo Get(string typeFullName)
        {
            if (String.IsNullOrEmpty(infoStorageLocation))
                return null;
            if (!System.IO.Directory.Exists(infoStorageLocation))
                System.IO.Directory.CreateDirectory(infoStorageLocation);
            String componentName = typeFullName + ".componentconfig";
            String fileName = System.IO.Path.Combine(infoStorageLocation, componentName);
            UserDefinedComponentInfo info = null;
            // The cache key ignores case, so type names that differ only in case share one entry.
            if (loadedInfo == null)
                loadedInfo = new Dictionary<string, UserDefinedComponentInfo>(StringComparer.OrdinalIgnoreCase);
            else
                loadedInfo.TryGetValue(componentName, out info);
            // Only a cache miss reads the file; every caller then shares the same deserialized
            // instance.
            if (info == null && System.IO.File.Exists(fileName))
            {
                ObjectStorage s = new ObjectStorage(ObjectStorageUsage.File);
                info = (UserDefinedComponentInfo)s.Deserialize(new FileInfo(fileName));
                loadedInfo.Add(componentName, info);
            }
            return info;
        }

        static string infoStorageLocation;
        [Browsable(false)]
        public static string InfoStorageLocation
        {
            get { return infoStorageLocation; }
            set { infoStorageLocation = value; }
        }
        static Dictionary<string, UserDefinedComponentInfo> loadedInfo;
    }

    /// <summary>
    /// Per-property user help, matched to a property by name.
    /// </summary>
    public class UserDefinedPropertyInfo : HelpItem
    {
        string propertyName;

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            this.propertyName = stream.GetString("propertyName");
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("propertyName", this.propertyName);
        }

        /// <summary>
        /// Copies the helping attributes from the specified helper as user defined information.
        /// </summary>
        /// <param name="help"></param>
        public void Sync(PropertyHelp help)
        {
            this.propertyName = help.PropertyName;
            base.Sync(help);
        }

        /// <summary>
        /// Gets or sets the name of the property which this block deals with.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public string PropertyName
        {
            get { return this.propertyName; }
            set { this.propertyName = value; }
        }

        public override string ToString()
        {
            return propertyName;
        }
    }
}
