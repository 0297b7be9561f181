/*
 * Defines the dialog model that sits inside a workflow component and is executed when the workflow
 * reaches it. Constructors load input and output data definitions. In design mode they also
 * normalise the end components so the model ends in a dialog-workflow end component.
 * ComponentAllowed restricts which component types may be placed inside such a model.
 */
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Models.Dialog;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace JalteZa.Core.Models.Workflow.EmbeddedDialogModel
{
    /// <summary>
    /// This class is used as a component inside of a workflow. It is analagous to the
    /// EmbeddedModelDataType class, but instead of a workflow being contained in the
    /// component, its a dialog model that the engine will execute when it hits this
    /// component.
    /// </summary>
    [Editor(typeof(EmbeddedDialogModelEditor), typeof(UITypeEditor))]
    public class EmbeddedDialogModelDataType : DialogModel, IEmbeddedComponentModel
    {
        /// <summary>
        /// Output definitions are appended to the existing OutputData, while input definitions
        /// replace InputData through SyncInputData.
        /// </summary>
        public EmbeddedDialogModelDataType(DataDefinition[] inputData, DataDefinition[] outputData)
        {
            if (outputData != null)
                foreach (DataDefinition def in outputData)
                    this.OutputData.Add(def);

            if (inputData != null)
            {
                SyncInputData(inputData);
            }
            CleanModelOfEndComps();
        }

        public EmbeddedDialogModelDataType()
        {
            CleanModelOfEndComps();
        }

        /// <summary>
        /// Outside design mode this does nothing. In design mode it removes every end component
        /// that is not a dialog-workflow end component, and it adds a new dialog-workflow end
        /// component at (300, 300) if none existed or any were removed. For example, a model with
        /// two plain end components and one dialog-workflow end component loses both plain ones and
        /// gains one new one, so it ends with two dialog-workflow end components.
        /// </summary>
        private void CleanModelOfEndComps()
        {
            if (DesignMode.IsInDesignMode)
            {
                IOrchestrationComponent[] comps = FindComponentsByType(typeof(IEndComponent));
                bool isEmpty = false;
                if (comps == null || comps.Length == 0)
                {
                    isEmpty = true;
                }
                else
                {
                    foreach (IOrchestrationComponent comp in comps)
                    {
                        if (!(comp is IDialogWorkflowEndComponent))
                        {
                            RemoveComponent(comp);
                            isEmpty = true;
                        }
                    }
                }

                if (isEmpty)
                {
                    Type type = CommonTypes.GetInstance()[Constants.END_WORKFLOW_DIALOG_TYPE];
                    IOrchestrationComponent newComp = (IOrchestrationComponent)Activator.CreateInstance(type);
                    newComp.Location = new PointF(300, 300);
                    AddComponent(newComp);
                }
            }
        }

        /// <summary>
        /// Rejects linked-model components, plain end components and dialog workflow components,
        /// which keeps a dialog workflow step from nesting inside itself. Every other type falls
        /// through to the base model's rules.
        /// </summary>
        public override bool ComponentAllowed(Type type)
        {
            if (typeof(ILinkedModelComponent).IsAssignableFrom(type))
                return false;
            if (typeof(IEndComponent).IsAssignableFrom(type))
            {
                if (!typeof(IDialogWorkflowEndComponent).IsAssignableFrom(type))
                {
                    return false;
                }
            }
            if (typeof(IDialogWorkflowComponent).IsAssignableFrom(type))
                return false;
            return base.ComponentAllowed(type);
        }

        /// <summary>
        /// Clears InputData before copying, so calling it again replaces the inputs rather than
        /// adding duplicates. Order follows the array.
        /// </summary>
        public void SyncInputData(DataDefinition[] inputs)
        {
            InputData.Clear();
            foreach (DataDefinition def in inputs)
                InputData.Add(def);
        }

        public override string ToString()
        {
            // A model with 5 components yields the translated text of "Forms Model: 5 Components".
            // The count part is translated separately before the whole string is translated again.
            return Translate.This("Forms Model: " + Count.ToString() + Translate.This(" Components"));
        }
    }

}
