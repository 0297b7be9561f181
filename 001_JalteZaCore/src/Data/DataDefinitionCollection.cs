using System;
using System.Collections;
using System.Collections.Generic;

using JalteZa.Framework;
using JalteZa.Core;

namespace JalteZa.Core.Data
{
	using System.ComponentModel;
	using System.Drawing.Design;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Core.Utilities;


	/// <summary>
	/// A collection of DataDefinition
	/// </summary>
	
	[
	Editor(typeof(DataDefinitionCollectionEditor), typeof(UITypeEditor))
	]
	public class DataDefinitionCollection : IValidWithNofication, IEnumerable<DataDefinition>, IStorable
	{
		/// <summary>List of reasons why the object might not be ok to run</summary>
		private InvalidReason[] invalidReasons;
		/// <summary>Used to resume and suspend validations</summary>
		private int validationSuspendCount = 0;
		/// <summary>Raise when validity has changed from valid to invalid and vice versa</summary>
		private ValidChange validChangeEvent;
		
		#region Serialization
		
		/// <summary>
		/// Serialize this object to an ObjectWriteStream
		/// </summary>
		public virtual void WriteToStream(ObjectWriteStream info)
		{
			// Writes only under the "list" key. ReadFromStream also accepts an older "defs"
			// ArrayList, but nothing here ever writes that key.
			info.AddValue("list", list.ToArray());
		}
		
		
		/// <summary>
		/// Deserialize this object from an ObjectReadStream
		/// </summary>
		public virtual void ReadFromStream(ObjectReadStream info) {
			// The "defs" ArrayList is checked first. Only when it is absent is the "list" key read
			// as a DataDefinition array. Both paths append to the current contents, so reading
			// into a non-empty collection keeps the existing entries.
			if (info.ContainsValue("defs")) {
				foreach (DataDefinition def in info.GetValue<ArrayList>("defs"))
					list.Add(def);
			} else {
				list.AddRange(info.GetValue<DataDefinition[]>("list"));
			}
		}
		#endregion

		/// <summary>The definitions in this collection</summary>
		private List<DataDefinition> list = new List<DataDefinition>();

		/// <summary>
		/// Create a new definition collection
		/// </summary>
		public DataDefinitionCollection() {}

		/// <summary>
		/// Create a new definition collection from a list of definitions
		/// </summary>
		/// <param name="definitions">data definitions</param>
		public DataDefinitionCollection(DataDefinition[] definitions) {
			// A null array gives an empty collection rather than throwing.
			if (definitions != null)
				list.AddRange(definitions);
		}

		/// <summary>
		/// Create a new definition collection from a list of definitions
		/// </summary>
		/// <param name="dataDefinitions">data definitions</param>
		public DataDefinitionCollection(IEnumerable<DataDefinition> dataDefinitions) {
			// A null sequence gives an empty collection, the same as the array overload.
			if (dataDefinitions != null)
				list.AddRange(dataDefinitions);
		}


		/// <summary>
		/// Clone this collection
		/// </summary>
		/// <returns>a cloned collection</returns>
		public DataDefinitionCollection Clone() {
			// Shallow copy. The new collection gets its own list, but it holds the same
			// DataDefinition instances, and no validity handlers are attached to it.
			return new DataDefinitionCollection(list);
		}

		/// <summary>
		/// Add a new definition to the collection
		/// </summary>
		/// <param name="dataDefinition">definition</param>
		public void Add(DataDefinition dataDefinition) {
			// Definitions are hooked to this collection only while someone listens to
			// OnValidChange. Without a listener the definition is just stored and no validation
			// runs.
			if (dataDefinition == null) throw new ArgumentNullException("dataDefinition");
			list.Add(dataDefinition);
			if (validChangeEvent != null) {
				dataDefinition.OnValidChange += new ValidChange(dataDefinition_OnValidChange);
				IsValid(true);
			}
		}

		/// <summary>
		/// Add multiple definitions to the collection
		/// </summary>
		/// <param name="dataDefinitions">data definitions</param>
		public void AddRange(IEnumerable<DataDefinition> dataDefinitions) {
			if (dataDefinitions == null) throw new ArgumentNullException("dataDefinitions");
			// The sequence is enumerated twice, once here and once in the hook loop below. A lazy
			// or one-shot enumerable could therefore yield different items the second time.
			list.AddRange(dataDefinitions);
			if (validChangeEvent != null) {
				foreach (DataDefinition definition in dataDefinitions)
					definition.OnValidChange += new ValidChange(dataDefinition_OnValidChange);
				IsValid(true);
			}
		}

		/// <summary>
		/// Remove a definition from the collection
		/// </summary>
		/// <param name="dataDefinition">data definition</param>
		public void Remove(DataDefinition dataDefinition) {
			// A null argument or a definition that is not in the list is a no-op for the list. The
			// unhook and revalidate below still run when there is a listener.
			list.Remove(dataDefinition);
			if (validChangeEvent != null) {
				dataDefinition.OnValidChange -= new ValidChange(dataDefinition_OnValidChange);
				IsValid(true);
			}
		}

		/// <summary>
		/// Clear all defintions from the collection
		/// </summary>
		public void Clear() {
			// Handlers are detached before clearing, so cleared definitions stop triggering
			// revalidation. No revalidation runs afterwards and invalidReasons keeps its last
			// value.
			if (validChangeEvent != null)
				foreach (DataDefinition definition in list)
					definition.OnValidChange -= new ValidChange(dataDefinition_OnValidChange);
			list.Clear();
		}

		/// <summary>
		/// Move an item in the collection up
		/// </summary>
		/// <param name="index">item to move up</param>
		public void MoveUp(int index) {
			// An index past the end is not caught here; it fails in list[index]. For example,
			// moving index 2 in [a,b,c] gives [a,c,b].
			if (index == 0) throw new BusinessRuleException(
				Framework.Translation.Translate.This("you cannot move up an item that is already at the top"));
			if (this.Count == 1) throw new BusinessRuleException(
				Framework.Translation.Translate.This("you cannot move up an item if the collection only has one item in it"));

			DataDefinition current = list[index];
			list.RemoveAt(index);
			list.Insert(index-1, current);
		}

		/// <summary>
		/// Move an item in the collection down
		/// </summary>
		/// <param name="index">item to move down</param>
		public void MoveDown(int index) {
			// An empty list has Count-1 == -1, so index 0 passes this check and then fails in
			// list[index]. Moving index 0 in [a,b,c] gives [b,a,c].
			if (index == list.Count-1) throw new BusinessRuleException(
				Framework.Translation.Translate.This("you cannot move down the last item"));
			if (this.Count == 1) throw new BusinessRuleException(
				Framework.Translation.Translate.This("you cannot move up an item if the collection only has one item in it"));

			DataDefinition current = list[index];
			list.RemoveAt(index);
			list.Insert(index+1, current);
		}

		/// <summary>
		/// Get a definition by index
		/// </summary>
		/// <param name="index">index</param>
		/// <returns>data definition</returns>
		public DataDefinition this[int index] { get { return (list[index]); } }
		/// <summary>
		/// Get a definition by name
		/// </summary>
		/// <param name="name">name</param>
		/// <returns>variable</returns>
		public DataDefinition this[string name] {
			// Returns the first definition with that name, or null if there is none. The
			// comparison is exact and case-sensitive.
			get {
				return list.Find(x=>x.Name == name);
			}
		}
		
		/// <summary>
		/// Get the number of definitions
		/// </summary>
		public int Count { get { return list.Count; } }

		#region IEnumerator

		/// <summary>
		/// Get the internal enumerator
		/// </summary>
		/// <returns>enumerator</returns>
		IEnumerator<DataDefinition> IEnumerable<DataDefinition>.GetEnumerator() {
			return list.GetEnumerator();
		}

		/// <summary>
		/// Get the internal enumerator
		/// </summary>
		/// <returns>enumerator</returns>
		public IEnumerator GetEnumerator() {
			return list.GetEnumerator();
		}
		#endregion

		/// <summary>
		/// Return an array of DataDefinition
		/// </summary>
		public DataDefinition[] Definitions { get { return list.ToArray(); } }

 		/// <summary>
 		/// Handler attached to every contained definition while this collection has listeners. Any
 		/// child validity flip causes a full revalidation of the collection.
 		/// </summary>
 		void dataDefinition_OnValidChange(IValidWithNofication component, bool newValid)
 		{
 			// Something inside our collection has changed, so re-validate
 			IsValid(true);
 		}
 
 		/// <summary>
 		/// Run validation and return true if object ok to run, false if not
 		/// </summary>
 		/// <param name="rerun">Re-run validation if true, return status last known if false</param>
 		/// <returns>true if object ok to run</returns>
 		public bool IsValid(bool rerun) {
 			// With rerun false, or while suspended, only the cached result is reported. Valid
 			// means no stored reasons.
 			if (!rerun || validationSuspendCount > 0)
 				return (invalidReasons == null);
 
 			// Define an array list to store all the reasons this object would be invalid
 			List<InvalidReason> invalids = new List<InvalidReason>();
 			
 			// Maps a name to whether its duplicate has already been reported, so each duplicate
 			// name yields exactly one reason. With a, a, a there is one "duplicate definition
 			// named a" reason.
 			Dictionary<string, bool> validatedDefs;
 			bool duplicateReported;
 			
 			// Suspend nofication while the definitions are validated
 			try {
 				// Suspending keeps child change notifications from re-entering IsValid while each
 				// definition is revalidated in the loop.
 				SuspendValidation();
 
 				// Create a list of validated definitions
 				validatedDefs = new Dictionary<string, bool>();
 
 				// Validate the definitions
 				foreach (DataDefinition dataDef in list) {

 					// Is it valid?
 					if (!dataDef.IsValid(true))
 						invalids.AddRange(dataDef.GetInvalidReasons());
 					else {
 						// Check for duplicate names
 						if (validatedDefs.TryGetValue(dataDef.Name, out duplicateReported)) {
	 						// Only definitions that are valid themselves take part in the
	 						// duplicate check. An invalid definition with a repeated name adds its
	 						// own reasons only.
	 						if (!duplicateReported) {
	 							invalids.Add(new InvalidReason(this, Framework.Translation.Translate.This("duplicate definition named") + " " + dataDef.Name));
	 							validatedDefs[dataDef.Name] = true;
	 						}
 						}
 						else
 							validatedDefs.Add(dataDef.Name, false);
 					}
 				}
 			} finally {
 				// Always resume nofication before aborting this method
 				ResumeValidation(false);
			}
 			
 			// The event fires only when overall validity flips. A change in which reasons are
 			// listed, with validity unchanged, raises nothing.
 			bool wasValidBefore = invalidReasons == null;
 			invalidReasons = (invalids.Count == 0) ? null : invalids.ToArray();
 			bool isValidNow = invalidReasons == null;
 			if (wasValidBefore != isValidNow && validChangeEvent != null)
 				validChangeEvent(this, isValidNow);
 			return (isValidNow);
 		}

 		/// <summary>
 		/// If validation fails, get a list of reasons why here
 		/// </summary>
 		/// <returns>reasons why data object will fail to run</returns>
 		public InvalidReason[] GetInvalidReasons() {
 			// Returns null, not an empty array, when the collection is valid.
 			return invalidReasons;
 		}

 		/// <summary>
 		/// If validation fails, get a list of reasons why here
 		/// </summary>
 		/// <returns>reasons why data object will fail to run</returns>
 		public InvalidReason[] GetInvalidReasons(bool fatalOnly) {
 			// Null stays null. Filtering keeps only Job-level reasons and can return an empty
 			// array.
 			if (!fatalOnly || invalidReasons == null || invalidReasons.Length == 0)
 				return invalidReasons;
 			else
 				return Array.FindAll(invalidReasons, delegate(InvalidReason x) { return (x.Level == BreakLevel.Job); });
 		}

		/// <summary>
		/// Event is raised when validity has changed from valid to invalid and vice versa
		/// </summary>
		public event ValidChange OnValidChange {
			// The first subscriber causes every existing definition to be hooked. Add and Remove
			// keep that hooking in step afterwards.
			add {
				if (validChangeEvent == null)
					foreach (DataDefinition definition in list)
						definition.OnValidChange += new ValidChange(dataDefinition_OnValidChange);
				validChangeEvent = (ValidChange)Delegate.Combine(validChangeEvent, value);
			}
			remove {
				// When the last subscriber leaves, all definitions are unhooked, so no
				// revalidation runs without listeners.
				validChangeEvent = (ValidChange)Delegate.Remove(validChangeEvent, value);
				if (validChangeEvent == null)
					foreach (DataDefinition definition in list)
						definition.OnValidChange -= new ValidChange(dataDefinition_OnValidChange);
			}
		}
		

 		/// <summary>
 		/// Suspend notification, as in the case where definition is loaded from database
 		/// invalidReasons, isValid methods and associated OnValidChange registrants must 
 		/// all be turned off during a batch operation.  Use semaphore counting so multiple
 		/// suspend calls can be performed.
 		/// </summary>
 		public void SuspendValidation() {

 			// Use semaphore counting to count paired suspend and resume calls
 			validationSuspendCount++;
 		}


 		/// <summary>
 		/// Resume validation after suspend called.  Use semaphore counting so
 		/// only the last paired resume re-runs validation.  When this is called, this
 		/// method calls IsValid with the forceCheck 'true' flag to generate the
 		/// proper error conditions.
 		/// </summary>
 		public void ResumeValidation() {
 			// The public resume always revalidates once the count drops to zero.
 			ResumeValidation(true);
 		}


 		/// <summary>
 		/// Resume validation after suspend called.  Use semaphore counting so
 		/// only the last paired resume re-runs validation.  
 		/// </summary>
 		/// <param name="revalidate">True to revalidate</param>
 		private void ResumeValidation(bool revalidate) {
 			// Extra resume calls are ignored, so the count never goes below zero.
 			if (validationSuspendCount == 0)
 				return;
 
 			// Decrement validation suspend count
 			validationSuspendCount--;
 
 			// Only the outermost resume revalidates. The private call from IsValid passes false to
 			// avoid recursing into itself.
 			if (validationSuspendCount == 0 && revalidate)
 				IsValid(true);
 		}

		#region RootDataNames

		/// <summary>
		/// Return a list of names
		/// </summary>
		public string[] RootDataNames {
			get {
				// Names are returned in collection order, and duplicates are kept.
				List<string> names = new List<string>(list.Count);
				foreach (DataDefinition def in list)
					names.Add(def.Name);
				return names.ToArray();
			}
		}
		#endregion

		/// <summary>
		/// Safely get a value from the definition list
		/// </summary>
		/// <param name="key">key</param>
		/// <returns>value</returns>
		public object SafeGetValue(string key) {
			// An unknown name gives null instead of throwing. A found definition gives its
			// DefaultValue, which may itself be null.
			DataDefinition def = this[key];
			return (def != null) ? def.DefaultValue : null;
		}
	}
}
