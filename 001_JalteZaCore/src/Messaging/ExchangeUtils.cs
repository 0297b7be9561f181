/*
 * Derives a concrete queue name from a template name.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	public class ExchangeUtils
	{
		public ExchangeUtils()
		{
		}

		public static string GetTemplateQueueName(string templateName, string exchangeName, string newTemplateName)
		{
			if (newTemplateName==null) throw new Exception(Translate.This("target name cannot be null"));
			if (exchangeName==null) throw new Exception(Translate.This("queue name cannot be null"));
			if (templateName==null) throw new Exception(Translate.This("template name cannot be null"));
            if (!newTemplateName.EndsWith("-"))
                return newTemplateName;
			// The part after the template's last '-' carries over: template "Tpl-", exchange
			// "Tpl-Orders", target "New-" gives "New-Orders"; a target without a trailing '-' is
			// returned unchanged.
			string newName=exchangeName.Substring(templateName.LastIndexOf("-")+1);
			return newTemplateName+newName;
		}
	}
}
