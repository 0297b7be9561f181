/*
 * Holds the test instructions attached to one component and passes the before-run and after-run
 * events to each of them in list order. The component is identified by a model id and a component
 * id. When built from a component it is kept directly; otherwise it is looked up in the current
 * project when first needed. The collection class points each inserted or replaced instruction
 * back to its owning TestComponentData. Persistence writes the two ids and the instructions as an
 * array.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
    public class TestComponentData : IStorable
    {
        private string modelId;
        private string componentId;
        private ComponentInstructionCollection instructions;
        /// <summary>
        /// Cached component; after reading from a stream it stays null until Component resolves it
        /// from the two ids.
        /// </summary>
        private IOrchestrationComponent component;

        #region IStorable Members

        void IStorable.WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("modelId", this.modelId);
            stream.AddValue("componentId", this.componentId);
            // Written as a plain array copy of the live collection.
            stream.AddValue("instructions", this.instructions.ToArray());
        }

        void IStorable.ReadFromStream(ObjectReadStream stream)
        {
            this.modelId = stream.GetString("modelId");
            this.componentId = stream.GetString("componentId");
            ComponentInstruction[] instr = stream.GetValue<ComponentInstruction[]>("instructions", null);
            if (instr != null)
            {
                // Items are added through the collection, not stored directly, so each loaded
                // instruction gets its back-reference to this object.
                foreach (ComponentInstruction item in instr)
                    this.instructions.Add(item);
            }
        }

        #endregion

        public TestComponentData()
        {
            this.instructions = new ComponentInstructionCollection(this);
        }

        public TestComponentData(IOrchestrationComponent component)
            : this()
        {
            if (component == null)
                throw new ArgumentNullException("component");
            // A model is required because its id is what lets the component be found again after
            // the data is reloaded.
            if (component.Model == null)
                throw new ArgumentException(Translate.This("The component must belong to a model"), "component");

            this.component = component;
            this.componentId = component.Id;
            this.modelId = component.Model.Id;
        }

        [Browsable(false)]
        public IOrchestrationComponent Component
        {
            get
            {
                // A failed lookup leaves the field null, so the search is repeated on every access
                // until the project and model are available.
                if (this.component == null)
                    this.FindComponent();

                return this.component;
            }
        }

        private void FindComponent()
        {
            AbstractOrchestrationProject project = Utilities.CurrentProjectHolder.GetInstance().Project;
            if (project == null)
                return;

            IComponentModel model = project.GetComponentModelById(this.modelId);
            if (model == null)
                return;

            this.component = model[this.componentId];
        }

        public ComponentInstructionCollection Instructions
        {
            get
            {
                return this.instructions;
            }
        }

        internal void OnComponentExecuting(TestComponentExecutingEventArgs e)
        {
            // Every handler receives the same args object. An exception from one instruction, such
            // as a TestFailedException, ends the loop, and later instructions are not called.
            foreach (ComponentInstruction instruction in this.instructions)
                instruction.OnComponentExecuting(e);
        }

        internal void OnComponentExecuted(TestComponentExecutedEventArgs e)
        {
            foreach (ComponentInstruction instruction in this.instructions)
                instruction.OnComponentExecuted(e);
        }
    }

    public class ComponentInstructionCollection : Collection<ComponentInstruction>
    {
        private TestComponentData testComponentData;

        /// <summary>
        /// Internal, so only TestComponentData creates it, and it is always bound to the owner it
        /// assigns to items.
        /// </summary>
        internal ComponentInstructionCollection(TestComponentData testComponentData)
        {
            this.testComponentData = testComponentData;
        }

        protected override void InsertItem(int index, ComponentInstruction item)
        {
            base.InsertItem(index, item);
            // The base insert runs first; each added or replacing instruction is then pointed at
            // this collection's owner.
            item.TestComponentData = this.testComponentData;
        }

        protected override void SetItem(int index, ComponentInstruction item)
        {
            base.SetItem(index, item);
            item.TestComponentData = this.testComponentData;
        }

        /// <summary>
        /// Returns a new array, so the result stays separate from the live list.
        /// </summary>
        internal ComponentInstruction[] ToArray()
        {
            ComponentInstruction[] arr = new ComponentInstruction[this.Count];
            this.CopyTo(arr, 0);
            return arr;
        }
    }
}
