/*
 * Lets the user edit a connection string through a property sheet dialog. The string is parsed
 * into a DbConnectionStringBuilder, and each key with a non-empty value becomes a string property
 * on a generated object. After OK, the edited values are written back, matched to their keys by
 * display name. The builder's ConnectionString is returned whether or not the dialog was accepted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;
using System.Data.Common;
using JalteZa.Framework;
using System.Reflection;
using System.Collections;

namespace JalteZa.Core.Utilities
{
    public class ConnectionStringBuilderEditor
    {
        public static string EditConnectionString(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;

            //Create a property type for editing the object
            List<ParamType> parameters = new List<ParamType>();
            Hashtable defaultValues = new Hashtable();
            foreach (String s in builder.Keys)
            {
                // Keys with empty values are not offered for editing.
                if (string.IsNullOrEmpty(builder[s].ToString()))
                    continue;
                string cap = CapitalizationUtil.CapitalizeString(s);

                ParamType new_param = new ParamType();
                new_param.Name = cap;
                new_param.DataType = typeof(string);
                new_param.IsArray = false;
                // The capitalized key is stored as the DisplayName, and after the dialog that
                // attribute is the only link from a generated property back to its key.
                new_param.PropertyAttributes= new string [] {"System.ComponentModel.DisplayName(\"" + cap + "\")"};
                // Read back using the capitalized name, which relies on the builder matching keys
                // regardless of case.
                defaultValues[cap] = builder[cap].ToString();


                parameters.Add(new_param);
            }
            object instance = PrimitivePropertyGridUtility.GetEditableComplexObject(parameters.ToArray(), defaultValues);

            using (PropertySheetsEditor editor = new PropertySheetsEditor(PropertySheetsDisplayType.Panel, "Connection String Values", instance))
            {
                if (editor.ShowDialog() == DialogResult.OK)
                {
                    Type t = instance.GetType();
                    // Walks every public instance property of the generated object; only string
                    // properties that carry a DisplayName are written back.
                    foreach (PropertyInfo prop in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))
                    {
                        if (prop.PropertyType == typeof(string))
                        {
                            object [] atts=prop.GetCustomAttributes(typeof(DisplayNameAttribute), false);
                            if (atts.Length > 0)
                            {
                                string name = ((DisplayNameAttribute)atts[0]).DisplayName;
                                string value=(string)prop.GetValue(instance, null);
                                // Clearing a field removes the key from the connection string
                                // instead of writing an empty value.
                                if (String.IsNullOrEmpty(value))
                                    builder.Remove(name);
                                else
                                    builder[name] = value;
                            }
                        }
                    }
                }
            }

            return builder.ConnectionString;
        }
    }
}
