/*
 * Declares per-category template lookup and assignment; categories are listed as strings but
 * passed to the other methods as an int.
 */
namespace JalteZa.Core.Generators
{
    public interface ICustomTemplate
    {
        TemplateLocator GetDefault(int Category);
        void SetTemplate(int Category, TemplateLocator Template);
        void SetDefault(int Category, TemplateLocator Template);
        string[] GetCategories();
        TemplateLocator[] GetResourceTemplates(int Category);
    }
}
