namespace JalteZa.Core.Ensemble.Forms
{
    [System.Serializable]
    [System.Flags]
    [System.Xml.Serialization.XmlType(Namespace = "http://garrenia.com/ensemble")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.1433")]
    public enum FormsCategoryPermissionType
    {
        None = 0x0001,
        CanView = 0x0002,
        CanEdit = 0x0004,
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void AddFormCompletedEventHandler(object sender, AddFormCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void AddFormWithPermissionsCompletedEventHandler(object sender, AddFormWithPermissionsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void AddFormsCategory1CompletedEventHandler(object sender, AddFormsCategory1CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void AddFormsCategoryCompletedEventHandler(object sender, AddFormsCategoryCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void AddFormsCategoryPermissionCompletedEventHandler(object sender, AddFormsCategoryPermissionCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void DeleteFormCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void DeleteFormsCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetAllPermissionsForFormsCategoryCompletedEventHandler(object sender, GetAllPermissionsForFormsCategoryCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetDeployedPropertiesCompletedEventHandler(object sender, GetDeployedPropertiesCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetFormByIDCompletedEventHandler(object sender, GetFormByIDCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetFormsByFormsCategoryIDCompletedEventHandler(object sender, GetFormsByFormsCategoryIDCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetFormsCategoriesCompletedEventHandler(object sender, GetFormsCategoriesCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetFormsCategoryByIDCompletedEventHandler(object sender, GetFormsCategoryByIDCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetFormsCompletedEventHandler(object sender, GetFormsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetUsersFormsCategoriesCompletedEventHandler(object sender, GetUsersFormsCategoriesCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void GetWebPartsByCategoryNameCompletedEventHandler(object sender, GetWebPartsByCategoryNameCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.1433")]
    public delegate void LoginUserCompletedEventHandler(object sender, LoginUserCompletedEventArgs e);
}
