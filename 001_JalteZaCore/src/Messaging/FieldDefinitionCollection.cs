/*
 * Keeps FieldDefinition items for a table and, while OverwriteOwner is true, stamps the
 * collection's Owner onto each item's TableDef as it is inserted or replaced. The InsertItem and
 * SetItem overrides catch Add, Insert and indexer writes, and AddRange also goes through them.
 * Lookup is by alias through FindByName and a linear Find.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using static JalteZa.Core.Messaging.Implementations.JoinSelectStatement;

namespace JalteZa.Core.Messaging
{
    [Serializable]
    public class FieldDefinitionCollection : Collection<FieldDefinition>
    {

        private TableDefinition owner;
        /// <summary>
        /// True by default; the bool constructor can turn stamping off so that items keep their own
        /// TableDef.
        /// </summary>
        private bool overwriteOwner = true;

        public FieldDefinitionCollection(TableDefinition owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Owner starts null, so with stamping on, added items get a null TableDef; setting Owner
        /// later does not restamp items already present.
        /// </summary>
        public FieldDefinitionCollection()
        {
        }

        public FieldDefinitionCollection(bool overwriteOwner)
        {
            this.overwriteOwner = overwriteOwner;
        }


        /// <summary>
        /// Wraps the given list; items already in it never pass through InsertItem and keep their
        /// TableDef.
        /// </summary>
        public FieldDefinitionCollection(IList<FieldDefinition> collection) : base(collection)
        {
        }

        public TableDefinition Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        public bool OverwriteOwner
        {
            get { return overwriteOwner; }
            set { overwriteOwner = value; }
        }

   
        public void AddRange(IEnumerable<FieldDefinition> collection)
        {
            foreach (FieldDefinition df in collection)
            {
                // Every item is added; with stamping on, TableDef is set here and again by
                // InsertItem through base.Add.
                if (overwriteOwner)
                    df.TableDef = owner; base.Add(df);
            }
        }

        protected override void InsertItem(int index, FieldDefinition item)
        {
            if (overwriteOwner)
                item.TableDef = Owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, FieldDefinition item)
        {
            if (overwriteOwner)
                item.TableDef = Owner;
            base.SetItem(index, item);
        }

       

   
        public bool AliasExists(string fName)
        {
            return FindByName(fName) != null;
        }

   
        public FieldDefinition FindByName(string fName)
        {
            return Find(new FindFieldByName(fName).Find);
        }

        internal class FindFieldByName
        {
            private readonly string name;

            public FindFieldByName(string name)
            {
                this.name = name;
            }

            internal bool Find(FieldDefinition field)
            {
                // Exact, case-sensitive match; an item with a null Alias never matches, and a null
                // name throws.
                return name.Equals(field.Alias);
            }
        }

        public FieldDefinition Find(Predicate<FieldDefinition> much)
        {
            // Linear scan returning the first match, or null when none matches.
            foreach (FieldDefinition df in this)
            {
                if (much(df))
                    return df;
            }
            return null;
        }

     
        public FieldDefinition[] ToArray()
        {
            // Copies the references into a new array, so later changes to the collection do not
            // affect it.
            FieldDefinition[] dfs = new FieldDefinition[this.Count];
            this.CopyTo(dfs, 0);
            return dfs;
        }


    }
}
