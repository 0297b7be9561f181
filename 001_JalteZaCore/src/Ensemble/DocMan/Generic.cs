namespace JalteZa.Core.Ensemble.DocMan
{
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://garrenia.com/ensemble")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    public enum DocumentVersionType { Release, Major, Minor }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://garrenia.com/ensemble")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    public enum PermissionValue { Inherited, Allow, Deny }

    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://garrenia.com/ensemble")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    public enum PermissionType { Unknown, User, Group, Permission, Organization }

    [System.Serializable]
    [System.Flags]
    [System.Xml.Serialization.XmlType(Namespace = "http://garrenia.com/ensemble")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    public enum DocumentPermissionType
    {
        None = 0x0001,
        CanView = 0x0002,
        CanEdit = 0x0004,
        CanDelete = 0x0008,
        CanDownloadHistoricalVersions = 0x0010,
        CanAddVersion = 0x0020,
        CanModifyPermissions = 0x0040,
        NotifyOnNewReleaseVersion = 0x0080,
        NotifyOnNewMinorVersion = 0x0100,
        NotifyOnNewMajorVersion = 0x0200,
        NotifyOnDocumentDelete = 0x0400,
        NotifyOnPermissionsChange = 0x0800,
    }

    [System.Serializable]
    [System.Flags]
    [System.Xml.Serialization.XmlType(Namespace = "http://garrenia.com/ensemble")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    public enum DocumentProfilePermissionType
    {
        None = 0x0001,
        CanView = 0x0002,
        CanEdit = 0x0004,
        CanDelete = 0x0008,
        CanAddDocumentToProfile = 0x0010,
    }
}
