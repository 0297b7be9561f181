/*
 * Moves a WinForms screen from one DataSet instance to another of the same type. RebindDataSet
 * walks the control tree breadth-first from topControl. For each control it finds, it moves simple
 * bindings and any DataSource property that point at the old dataset, or at one of its tables,
 * onto the new dataset or its table of the same name.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Reflection;
using System.Data;

using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
    public class WinFormsUtils
    {
        public static void RebindDataSet(Control topControl, DataSet oldDataset, DataSet newDataset)
        {
            if (topControl == null || oldDataset == null || newDataset == null)
            {
                throw new Exception(Translate.This("all params are required for this method"));
            }

            // The TableName lookups below rely on the new dataset having the same tables as the
            // old one, which a shared typed DataSet class gives.
            if (oldDataset.GetType() != newDataset.GetType()) throw new Exception(Translate.This("only datasets of the same type can be interchanged in this fashion"));

            ArrayList toProcess = new ArrayList();
            // Controls already visited; each child is checked against this list before it is
            // queued, so none is queued twice.
            ArrayList processed = new ArrayList();

            toProcess.Add(topControl);

            while (toProcess.Count != 0)
            {
                Control c = (Control)toProcess[0];
                toProcess.Remove(c);
                processed.Add(c);

                foreach (object child in c.Controls)
                {
                    if (child is Control)
                    {
                        if (!processed.Contains(child)) toProcess.Add(child);

                        Control currentChild = (Control)child;

                        if (currentChild.DataBindings != null && currentChild.DataBindings.Count > 0)
                        {
                            Binding[] bindingArray = new Binding[currentChild.DataBindings.Count];
                            // The bindings are copied first because the loop removes and adds
                            // entries, which would disturb an enumeration of the live collection.
                            currentChild.DataBindings.CopyTo(bindingArray, 0);
                            foreach (Binding currentBinding in bindingArray)
                            {
                                if (currentBinding.DataSource == oldDataset)
                                {
                                    currentChild.DataBindings.Remove(currentBinding);
                                    // The new binding keeps the control property and member path.
                                    // For example, Text bound to "Orders.Total" on the old dataset
                                    // becomes Text bound to "Orders.Total" on the new one.
                                    currentChild.DataBindings.Add(currentBinding.PropertyName, newDataset, currentBinding.BindingMemberInfo.BindingMember);
                                }
                                else if (currentBinding.DataSource is DataTable && ((DataTable)currentBinding.DataSource).DataSet == oldDataset)
                                {
                                    currentChild.DataBindings.Remove(currentBinding);
                                    // A binding to a table of the old dataset moves to the new
                                    // dataset's table with the same name.
                                    currentChild.DataBindings.Add(currentBinding.PropertyName, newDataset.Tables[((DataTable)currentBinding.DataSource).TableName], currentBinding.BindingMemberInfo.BindingMember);
                                }
                            }
                        }

                        Type t = currentChild.GetType();

                        // The property is found by reflection, so any control with a public
                        // DataSource property, such as a grid or list control, is handled without
                        // naming its type.
                        PropertyInfo pi = t.GetProperty("DataSource");
                        if (pi != null)
                        {
                            object datasource = pi.GetValue(currentChild, null);
                            if (datasource != null)
                            {
                                if (datasource == oldDataset)
                                {
                                    pi.SetValue(currentChild, newDataset, null);
                                }
                                else if (datasource is DataTable)
                                {
                                    DataTable dt = (DataTable)datasource;
                                    if (dt.DataSet == oldDataset)
                                    {
                                        pi.SetValue(currentChild, newDataset.Tables[dt.TableName], null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
