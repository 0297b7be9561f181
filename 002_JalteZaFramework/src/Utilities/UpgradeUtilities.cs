using System;
using System.Text.RegularExpressions;
using System.Xml.Schema;

namespace JalteZa.Framework.Utilities
{
	/// <summary>
	/// Rewrites old type and namespace names in stored workflow definitions to their current names.
	/// </summary>
	public class UpgradeUtilities
	{
		/// <summary>
		/// Replacements run in the listed order and each one sees the output of the ones before it.
		/// Longer, more specific names therefore have to come before their shorter prefixes. If
		/// "Brivoro." ran first, "Brivoro.Orchestration" would already be gone by the time its
		/// own replacement ran.
		/// </summary>
		public static string DoAllReplaces( string input )
		{
			// A null definition is passed through as null rather than throwing.
			if( input == null )
				return null;

			input = DoReplace(input, "Brivoro.Orchestration.Components.GraphicalScripting", "JalteZa.Components.FormBuilder");
			input = DoReplace(input, "JalteZa.Messenger.AOL", "JalteZa.Components.Messenger.AOL");
			input = DoReplace(input, "JalteZa.Messenger.MSN", "JalteZa.Components.Messenger.MSN");

			input = DoReplace(input, "Brivoro.Orchestration.Components.DynamicTypeDefinition", "JalteZa.Core.Generators");
			input = DoReplace(input, "Brivoro.Framework.Shared.utilities", "JalteZa.Framework.Utilities");
			// This must come after the ".utilities" line above. Otherwise that longer name would
			// become "JalteZa.Framework.utilities" and never match its own target.
			input = DoReplace(input, "Brivoro.Framework.Shared", "JalteZa.Framework");

			// This repeats the old name from the earlier line, which already replaced every
			// occurrence. So this line can no longer match anything.
			input = DoReplace(input, "Brivoro.Orchestration.Components.DynamicTypeDefinition", "JalteZa.Generators");
			input = DoReplace(input, "Brivoro.Orchestration.Component.", "JalteZa.Components.");
			input = DoReplace(input, "Brivoro.Orchestration.Components", "JalteZa.Components");
			input = DoReplace(input, "Brivoro.Orchestration", "JalteZa.Core");

			input = DoReplace(input, "brivoro.com", "caltavio.com");
			// This is the catch-all for any "Brivoro." name not handled by the specific
			// replacements above, so it has to stay after all of them.
			input = DoReplace(input, "Brivoro.", "JalteZa.");

			input = DoReplace(input, "Ensemble.Application.EntityBase", "Ensemble.Docman.EntityBase");
			input = DoReplace(input, "Ensemble.Blogman.EntityBase", "Ensemble.Docman.EntityBase");
			input = DoReplace(input, "Ensemble.Discussions.EntityBase", "Ensemble.Docman.EntityBase");
			input = DoReplace(input, "Ensemble.Projman.EntityBase", "Ensemble.Docman.EntityBase");
			input = DoReplace(input, "Ensemble.Userman.EntityBase", "Ensemble.Docman.EntityBase");
			input = DoReplace(input, "Ensemble.WorkflowTasks.EntityBase", "Ensemble.Docman.EntityBase");

			input = DoReplace(input, "Ensemble.Application.PermissionType", "Ensemble.Docman.PermissionType");
			input = DoReplace(input, "Ensemble.Blogman.PermissionType", "Ensemble.Docman.PermissionType");
			input = DoReplace(input, "Ensemble.Discussions.PermissionType", "Ensemble.Docman.PermissionType");
			input = DoReplace(input, "Ensemble.Projman.PermissionType", "Ensemble.Docman.PermissionType");
			input = DoReplace(input, "Ensemble.Userman.PermissionType", "Ensemble.Docman.PermissionType");
			input = DoReplace(input, "Ensemble.WorkflowTasks.PermissionType", "Ensemble.Docman.PermissionType");

			input = DoReplace(input, "Ensemble.Application.AbstractPermissionEntity", "Ensemble.Docman.AbstractPermissionEntity");
			input = DoReplace(input, "Ensemble.Blogman.AbstractPermissionEntity", "Ensemble.Docman.AbstractPermissionEntity");
			input = DoReplace(input, "Ensemble.Discussions.AbstractPermissionEntity", "Ensemble.Docman.AbstractPermissionEntity");
			input = DoReplace(input, "Ensemble.Projman.AbstractPermissionEntity", "Ensemble.Docman.AbstractPermissionEntity");

			input = DoReplace(input, "Ensemble.Application.PermissionValue", "Ensemble.Docman.PermissionValue");
			input = DoReplace(input, "Ensemble.Blogman.PermissionValue", "Ensemble.Docman.PermissionValue");
			input = DoReplace(input, "Ensemble.Discussions.PermissionValue", "Ensemble.Docman.PermissionValue");
			input = DoReplace(input, "Ensemble.Projman.PermissionValue", "Ensemble.Docman.PermissionValue");

			input = DoReplace(input, "Ensemble.Application.DocumentKeyValuePair", "Ensemble.Docman.DocumentKeyValuePair");
			input = DoReplace(input, "Ensemble.Application.DocumentInfo", "Ensemble.Docman.DocumentInfo");
			input = DoReplace(input, "Ensemble.Application.CheckoutType", "Ensemble.Docman.CheckoutType");
			input = DoReplace(input, "Ensemble.Application.DocumentVersion", "Ensemble.Docman.DocumentVersion");
			input = DoReplace(input, "Ensemble.Application.Directory", "Ensemble.Docman.Directory");

			// This runs after the more specific "Ensemble.Application.Permission*" names above, so
			// those keep their own targets. Moving it earlier would send PermissionType,
			// PermissionValue and the other Permission* names to Userman first.
			input = DoReplace(input, "Ensemble.Application.Permission", "Ensemble.Userman.Permission");

			input = DoReplace(input, "Ensemble.Blogman.BlogPermission", "Ensemble.Projman.BlogPermission");

			input = DoReplace(input, "Ensemble.Projman.DocumentVersionType", "Ensemble.Docman.DocumentVersionType");
			input = DoReplace(input, "Ensemble.Projman.DocumentCategoryPermission", "Ensemble.Docman.DocumentCategoryPermission");

			input = DoReplace(input, "JalteZa.Components.Reporting.ReportingStorageGatewaySw", "JalteZa.Core.Ensemble.ReportingStorageGateway");

			input = DoReplace(input, "JalteZa.Brareza.ASDKGenerator", "Alvovio.Generators.ASDK");
			input = DoReplace(input, "Alvovio.Workflow.Generators.ASDKTaskComponents", "Alvovio.Generators.ASDK.TaskService");
			input = DoReplace(input, "Alvovio.Workflow.Generators.ReportGenerator", "Alvovio.Generators.Report");
			input = DoReplace(input, "Alvovio.Workflow.Generators.ResourceComponents", "Alvovio.Generators.ResourceService");
			input = DoReplace(input, "Alvovio.Workflow.Generators", "Alvovio.Generators");

			// These whole-namespace steps build on names produced by earlier steps. The
			// "Brivoro." rewrite above must already have run for these inputs to exist.
			input = DoReplace(input, "JalteZa.Components.Ensemble.Blogman.AddBlog", "JalteZa.Components.Ensemble.Blogman.AddArticleByType");
			input = DoReplace(input, "JalteZa.Components.Ensemble.Blogman.ListBlogs", "JalteZa.Components.Ensemble.Blogman.ListArticles");
			input = DoReplace(input, "JalteZa.Components.Ensemble.Blogman.GetBlogEntries", "JalteZa.Components.Ensemble.Blogman.GetArticleEntries");

			input = DoReplace(input, "Ensemble.Blogman.GetAllBlogCategories", "Ensemble.Articles.GetAllArticleCategories");
			input = DoReplace(input, "Ensemble.Blogman.BlogCategory", "Ensemble.Articles.BlogCategory");
			input = DoReplace(input, "Ensemble.Blogman.PriorityType", "Ensemble.Articles.PriorityType");
			input = DoReplace(input, "Ensemble.Blogman.GetAllBlogsByCategoryID", "Ensemble.Articles.GetAllArticlesByCategoryID");
			input = DoReplace(input, "Ensemble.Blogman.BlogType", "Ensemble.Articles.KBType");
			input = DoReplace(input, "Ensemble.Blogman.AddBlogCategory", "Ensemble.Articles.AddArticleCategory");

			// This catches names that were already fully qualified under
			// "JalteZa.Core.Ensemble.Articles". The generic "Ensemble.Articles." step further down
			// would otherwise turn them into "JalteZa.Core.JalteZa.Core.Ensemble.ArticlesMan".
			input = DoReplace(input, "JalteZa.Core.Ensemble.Articles.BlogCategory", "JalteZa.Core.Ensemble.ArticlesMan.BlogCategory");
			input = DoReplace(input, "JalteZa.Core.Ensemble.Articles.PriorityType", "JalteZa.Core.Ensemble.ArticlesMan.PriorityType");

			// Because this plain substring match runs first, "AddForumThread" becomes
			// "AddDiscussionThread" through it. The next line then finds nothing to match.
			input = DoReplace(input, "Ensemble.Discussions.AddForum", "Ensemble.Discussions.AddDiscussion");
			input = DoReplace(input, "Ensemble.Discussions.AddForumThread", "Ensemble.Discussions.AddDiscussionThread");

			// This must follow every specific "Ensemble.Blogman.Blog*" rename above. A name such
			// as "Ensemble.Blogman.BlogType" also contains this text.
			input = DoReplace(input, "Ensemble.Blogman.Blog", "Ensemble.Articles.Blog");

			input = DoReplace(input, "JalteZa.Ensemble.Controls.Presets.DBListPreset", "JalteZa.Core.Messaging.Implementations.DBFilterView");
			input = DoReplace(input, "JalteZa.Ensemble.Controls.Presets.GridColumnInfo", "JalteZa.Core.Messaging.Implementations.ViewColumnInfo");
			input = DoReplace(input, "JalteZa.Ensemble.Controls.Presets", "JalteZa.Ensemble.Views");

            // These prefix moves come last, after every type-specific rename within the same
            // namespaces. Each ends in a dot so that only qualified names are hit.
            input = DoReplace(input, "Ensemble.Projman.", "JalteZa.Core.Ensemble.Projects.");
            input = DoReplace(input, "Ensemble.Application.", "JalteZa.Core.Ensemble.Applications.");
            input = DoReplace(input, "Ensemble.Articles.", "JalteZa.Core.Ensemble.ArticlesMan.");
            input = DoReplace(input, "Ensemble.Discussions.", "JalteZa.Core.Ensemble.Discussions.");
            input = DoReplace(input, "Ensemble.Docman.", "JalteZa.Core.Ensemble.DocMan.");
            input = DoReplace(input, "Ensemble.Userman.", "JalteZa.Core.Ensemble.UserMan.");
            input = DoReplace(input, "Ensemble.WorkflowTasks.", "JalteZa.Core.Ensemble.WorkflowTasks.");

            input = DoReplace(input, "JalteZa.Core.Messaging.PolicedCacheConfiguration", "JalteZa.Core.Messaging.PolicyCacheConfiguration");

            input = DoReplace(input, "JalteZa.Components.Default.TaskSources.EnsembleTaskSource", "JalteZa.Components.Default.TaskSources.ProcessManagerTaskSource");

			return input;
		}

        /// <summary>
        /// oldString is matched as plain text: its dots match only dots. Where newString ends with
        /// oldString (a namespace prefix put in front), a match already preceded by that prefix is a
        /// current name and is left alone, so the prefix is not put in front twice.
        /// </summary>
        static string DoReplace(string input, string oldString, string newString)
        {
            string pattern = Regex.Escape(oldString);
            if (newString.EndsWith(oldString))
                pattern = "(?<!" + Regex.Escape(newString.Substring(0, newString.Length - oldString.Length)) + ")" + pattern;
            return Regex.Replace(input, pattern, newString);
        }
	}
}
