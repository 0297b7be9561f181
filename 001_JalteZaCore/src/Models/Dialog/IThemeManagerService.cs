namespace JalteZa.Core.Models.Dialog
{
    using System.Collections.Generic;

    /// <summary>
    /// Project service that manages the theme files of a dialog project.
    /// </summary>
    public interface IThemeManagerService
    {
        string AddTheme(string themeFilePath);

        void RemoveTheme(string themeName);

        ICollection<string> GetThemeNames();

        string GetThemeFilePath(string themeName);

        object GetTheme(string themeName);
    }
}
