/*
 * Supplies the property-grid editing and storage for workflow task assignments.
 * AbstractAssignmentEditor opens a modal form for an AssignmentStructure property, picks the
 * assignment type from the property's name, gathers the component's data definitions and optional
 * Ensemble credentials, and hands them all to the form's PromptSelect method through reflection.
 * AssignmentStructure keeps literal assignee names, data-variable names, and per-name dates,
 * relationship types and reference IDs; it drops orphaned dates before it is written to a stream.
 * At run time, GetAssignments resolves the variables against an IData and appends the literal
 * names. The remaining types are the runtime task payload (TaskAssignmentStructure), signature
 * validators for workflow methods, and small holders and constants.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Collections;
using System.Security;

using NVelocity; 
using NVelocity.App;

using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;


namespace JalteZa.Core
{
    /// <summary>
    /// Base for the assignment property editors; a subclass only supplies the form type, and the
    /// assignment type comes from the edited property's name, not from the subclass.
    /// </summary>
    public abstract class AbstractAssignmentEditor : UITypeEditor
    {
        /// <summary>
        /// The form type must have a public parameterless constructor and a PromptSelect method
        /// with the seven-parameter signature looked up in EditValue.
        /// </summary>
        public abstract Type FormType { get; }

        /// <summary>
        /// Returns the original value unchanged when the context, its instance, the provider or the
        /// editor service is missing. Otherwise it returns the structure that was passed to the
        /// form, which is a new empty one if the property was null.
        /// </summary>
        public override object EditValue ( ITypeDescriptorContext context, IServiceProvider provider, object value )
        {
            // Any failure, including a failed cast or a form error, is logged when error logging
            // is on and rethrown wrapped in a new exception whose message has the translated
            // prefix followed by the original message.
            try
            {
                // Return if you can't get what you need to do this operation
                if ( context != null && context.Instance != null && provider != null ) {
                    // The service is only checked for null here; the form is created and called
                    // directly rather than shown through the service.
                    edSvc = (IWindowsFormsEditorService)provider.GetService( typeof( IWindowsFormsEditorService ) );
                    if( edSvc != null ) {
                        AssignmentStructure structure = (AssignmentStructure)context.PropertyDescriptor.GetValue( context.Instance );
                        if ( structure == null )
                            structure = new AssignmentStructure();

                        TaskAssignmentType assignmentType = TaskAssignmentType.User;
                        // A new form instance is created on each edit.
                        Form form = (Form) Activator.CreateInstance( FormType );

                        // Grab the prop name out
                        string name = context.PropertyDescriptor.Name;
                        // Decide which task source to use
                        if( name.Contains( "PersonAssignments" ) )
                            assignmentType = TaskAssignmentType.User;
                        else if ( name.Contains( "GroupAssignments" ) )
                            assignmentType = TaskAssignmentType.Group;
                        else if ( name.Contains( "OrgUnitAssignments" ) )
                            assignmentType = TaskAssignmentType.OrgUnit;
                        else if ( name.Contains( "Permission" ) )
                            assignmentType = TaskAssignmentType.Permission;
                        else if ( name.Contains( "WorkflowQueue" ) )
                            assignmentType = TaskAssignmentType.Queue;

                        // The edited object must implement IAssignmentEditor; otherwise the cast
                        // throws and the outer catch wraps the error.
                        IAssignmentEditor ae = (IAssignmentEditor) context.Instance;
                        ITaskSource source = ae.GetTaskSource();

                        // The lookup is by exact parameter types, so the form's PromptSelect must
                        // declare these seven types in this order.
                        System.Reflection.MethodInfo mi = FormType.GetMethod( "PromptSelect",
                            new Type[] { typeof( AssignmentStructure ), typeof( DataDefinition[] ), typeof( string ), typeof( string ), typeof( string ), typeof( ITaskSource ), typeof( TaskAssignmentType ) } );

                        string ensembleURL = string.Empty;
                        string ensembleUserID = string.Empty;
                        string ensemblePassword = string.Empty;

                        // Credentials are fetched only when Ensemble is enabled and the task
                        // source's runtime type name matches one of the two names exactly; a
                        // subclass with another name gets empty strings.
                        if ( EnsembleHelper.ENSEMBLE_ENABLED &&
                             ( source.GetType().Name == "EnsembleTaskSource" ||
                             source.GetType().Name == "ProcessManagerTaskSource" ) ) {
                            // If any getter throws, the error is logged and the values fetched so
                            // far are kept, while the rest stay empty, so the edit still goes on.
                            try {
                                ensembleURL = EnsembleHelper.GetBaseURL();
                                ensembleUserID = EnsembleHelper.GetUserID();
                                ensemblePassword = EnsembleHelper.GetPassword();
                            } catch ( Exception e ) {
                                log.LogError( this, e, "Getting URL" );
                            }
                        }

                        DataDefinition[] definitions = GetDefinitions( context );
                        // The service path is always appended, so with no base URL the form
                        // receives just "/userman/userman.asmx". The arguments follow the order of
                        // the signature looked up above.
                        mi.Invoke( form, new object[] { structure, definitions, ensembleURL + "/userman/userman.asmx", ensembleUserID, ensemblePassword, source, assignmentType } );

                        // The structure object that was passed to PromptSelect is returned as the
                        // new property value.
                        return structure;
                    }
                }

                return value;
            } catch ( Exception e ) {
                if ( log.IsErrorEnabled )
                    log.LogError( this, e, "editor error" );

                throw new Exception( Translate.This( "editor error" ) + " - " + e.Message, e );
            }
        }

        /// <summary>
        /// Hook for subclasses that need other data definitions; by default it uses the static
        /// lookup below.
        /// </summary>
        protected virtual DataDefinition[] GetDefinitions ( ITypeDescriptorContext context )
        {
            return GetDataDefs( context );
        }

        /// <summary>
        /// An orchestration component is checked first and resolved against the current project's
        /// setup data; otherwise a component model yields its input definitions; anything else gets
        /// an empty array, never null.
        /// </summary>
        public static DataDefinition[] GetDataDefs ( ITypeDescriptorContext context )
        {
            if ( context.Instance is IOrchestrationComponent ) {
                return DataUtilities.GetDataDefinitionsForComponent( (IOrchestrationComponent) context.Instance,
                                                                                                         CurrentProjectHolder.GetInstance().Project.ProjectSetupData, false, false );
            } else if ( context.Instance is IComponentModel ) {
                return ( (IComponentModel) context.Instance ).InputData.Definitions;
            } else {
                return new DataDefinition[] { };
            }
        }

        /// <summary>
        /// Modal style gives the property grid an ellipsis button that calls EditValue; without an
        /// instance the base style is used.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle ( ITypeDescriptorContext context )
        {
            if ( context != null && context.Instance != null ) {
                return UITypeEditorEditStyle.Modal;
            }

            return base.GetEditStyle( context );
        }

        /// <summary>
        /// Set on each EditValue call; it holds only the latest service.
        /// </summary>
        private IWindowsFormsEditorService edSvc = null;

        static private Log log = new Log( "JalteZa.Editors.Assignment" );
    }

    /// <summary>
    /// UI Editor for the Assignment Structure
    /// </summary>
    public class PersonAssignmentEditor : AbstractAssignmentEditor
    {
        /// <summary>
        /// All five editors return the same common form type, so they differ only in which property
        /// they are attached to.
        /// </summary>
        public override Type FormType { get { return CommonTypes.GetCommonType( Constants.ASSIGNMENT_EDITOR_FORM ); } }
    }


    public class OrgUnitAssignmentEditor : AbstractAssignmentEditor
    {
        public override Type FormType { get { return CommonTypes.GetCommonType( Constants.ASSIGNMENT_EDITOR_FORM ); } }
    }

    public class PermissionAssignmentEditor : AbstractAssignmentEditor
    {
        public override Type FormType { get { return CommonTypes.GetCommonType( Constants.ASSIGNMENT_EDITOR_FORM ); } }
    }

    public class WorkFlowQueueAssignmentEditor : AbstractAssignmentEditor
    {
        public override Type FormType { get { return CommonTypes.GetCommonType( Constants.ASSIGNMENT_EDITOR_FORM ); } }
    }

    public class GroupAssignmentEditor : AbstractAssignmentEditor
    {
        public override Type FormType { get { return CommonTypes.GetCommonType( Constants.ASSIGNMENT_EDITOR_FORM ); } }
    }

    /// <summary>
    /// Assignee names and variable names live in two separate arrays. Dates share one table, keyed
    /// by a prefix plus the assignment name, while relationship types and reference IDs are keyed
    /// by the bare name.
    /// </summary>
    [TypeConverter( typeof( ToStringTypeConverter ) )]
    public class AssignmentStructure : IStorable
	{
		/// <summary>
		/// Determines if there are any assignments or variables to
		/// be assigned to.
		/// </summary>
		/// <returns>True if there are variables or assignments, false if not.</returns>
		public bool IsAssigned
		{
			// True when either array holds an entry; a structure with only variables counts as
			// assigned.
			get { return assignments.Length != 0 || assignToVariable.Length != 0; }
		}

		/// <summary>
		/// List of userNames.
		/// </summary>
		public string[] Assignments
		{
			get { return assignments; }
			set { assignments = value; }
		}

		/// <summary>
		/// The assign to variable names to assign to.
		/// </summary>
		public string[] AssignToVariable
		{
			get { return assignToVariable; }
			set { assignToVariable = value; }
		}

		/// <summary>
		/// Returns the start date object for the assignment.  
		/// The assignments are inspected to determine which one satisifies
		/// the date.
		/// </summary>
		/// <param name="forAssignment">The assignment name (must be exact)</param>
		/// <returns>Returns the start date for the specified assignment.</returns>
		public AssignmentStructureDate GetStartDate ( string forAssignment )
		{
			// Key example: assignment "Sales" reads "START___Sales". A name with no start date
			// returns null, because a Hashtable lookup of a missing key yields null.
			return ((AssignmentStructureDate) dates[ "START___" + forAssignment ] );
		}

        /// <summary>
        /// Returns the end date object for the assignment.  
        /// The assignments are inspected to determine which one satisifies
        /// the date.
        /// </summary>
        /// <param name="forAssignment">The assignment name (must be exact)</param>
        /// <returns>Returns the end date for the specified assignment.</returns>
        public AssignmentStructureDate GetEndDate ( string forAssignment )
		{
			// Same key scheme with the "END___" prefix; a missing entry returns null.
			return ((AssignmentStructureDate) dates[ "END___" + forAssignment ] );
		}

        public string GetRelationship ( string forAssignment )
        { 
            // Keyed by the bare assignment name; returns null when none was set.
            return (string) relationshipTypes[ forAssignment ];
        }

        public void SetRelationshipType ( string forAssignment, string relationshipType )
        {
            // Overwrites any earlier relationship for the same name.
            relationshipTypes[ forAssignment ] = relationshipType;
        }

        public string GetReferenceID ( string forAssignment )
        {
            // Returns null when no reference ID was recorded for the name.
            return (string) referenceIDs[ forAssignment ];
        }

        public void SetReferenceID ( string forAssignment, string referenceID )
        {
            referenceIDs[ forAssignment ] = referenceID;
        }

		/// <summary>
		/// Replaces any earlier end date for this name; the name is not checked against the
		/// assignment lists here, and Purge removes orphans only on write.
		/// </summary>
		public void SetEndDate ( string forAssignment, AssignmentStructureDate date )
		{
			dates[ "END___" + forAssignment ] = date;
		}
		public void SetStartDate ( string forAssignment, AssignmentStructureDate date )
		{
			dates[ "START___" + forAssignment ] = date;
		}

		/// <summary>
		/// Unsets the end date.
		/// </summary>
		/// <param name="forAssignment">The assignment name (must be exact)</param>
		/// <param name="date">The date.</param>
		public void ClearEndDate( string forAssignment, AssignmentStructureDate date )
		{
			// Removing a key that is not present does nothing.
			dates.Remove( "END___" + forAssignment );
		}
		public void ClearStartDate( string forAssignment, AssignmentStructureDate date )
		{
			dates.Remove( "START___" + forAssignment );
		}
		
		/// <summary>
		/// Deletes date entries whose assignment name is no longer in either the assignments or the
		/// variables array. Relationship types and reference IDs are not purged.
		/// </summary>
		private void Purge ()
		{
			int stripLength;
			string tmp;
			bool found;

			// The keys are copied first because removing from a Hashtable while enumerating its
			// own key collection would invalidate the enumerator.
			foreach ( string key in new ArrayList( dates.Keys ) ) {
				stripLength = 0;

				if ( key.StartsWith( "START___" ) ) {
					// 8 and 6 are the lengths of "START___" and "END___"; e.g. "END___Sales"
					// strips to "Sales". A key with neither prefix is compared whole.
					stripLength = 8;
				} else if ( key.StartsWith( "END___" ) ) {
					stripLength = 6;
				}

				tmp = key.Substring( stripLength );
				found = false;

				// A name kept in either array keeps its dates, so a name can carry dates whether
				// it is a literal assignee or a variable.
				if ( Array.IndexOf( assignments, tmp ) != -1 ) {
					found = true;
				}

				if ( Array.IndexOf( assignToVariable, tmp ) != -1 ) {
					found = true;
				}

				if ( !found ) {
					dates.Remove( key );
				}
			}
		}

		/// <summary>
		/// Writes this AssignmentStructure object to a stream.  
		/// Used for serialization.
		/// </summary>
		/// <param name="stream">The stream to write back to.</param>
		public void WriteToStream ( ObjectWriteStream stream )
		{
			// Purging first keeps dates for removed assignees out of the written data.
			Purge();

			stream.AddValue( "assignments", assignments );
			stream.AddValue( "variables", assignToVariable );

            // Relationship types and dates are written only when non-empty, while reference IDs
            // are always written; ReadFromStream tolerates the optional keys being absent.
            if ( relationshipTypes.Count != 0 ) {
                stream.AddValue( "relationshipTypes", relationshipTypes );
            }

            stream.AddValue( "referenceIDs", referenceIDs );

			if ( dates.Count != 0 ) {
				stream.AddValue( "dates", dates );
			}
		}

		/// <summary>
		/// Reads a AssignmentStructure object from a stream.
		/// Used for serialization.
		/// </summary>
		/// <param name="stream">The stream to read from.</param>
		public void ReadFromStream ( ObjectReadStream stream )
		{
			// Assignments and variables are read unconditionally, so every stream must contain
			// both keys.
			assignments = (string[]) stream.GetValue( "assignments", typeof( string[] ) );
			assignToVariable = (string[]) stream.GetValue( "variables", typeof( string[] ) );
			// When a key is absent, the table keeps its current contents, which are empty for a
			// freshly constructed object.
			if ( stream.ContainsValue( "dates" ) )
				dates = (Hashtable) stream.GetValue( "dates", typeof( Hashtable ) );
            if ( stream.ContainsValue( "relationshipTypes" ) )
                relationshipTypes = (Hashtable) stream.GetValue( "relationshipTypes", typeof( Hashtable ) );
            if ( stream.ContainsValue( "referenceIDs" ) )
                referenceIDs = (Hashtable) stream.GetValue( "referenceIDs", typeof( Hashtable ) );
		}

		/// <summary>
		/// Gets a string representation of this object.
		/// </summary>
		/// <returns>String values.</returns>
		public override string ToString ()
		{
            // Example: two literal assignments and one variable display as "3" plus the translated
            // word for assignments; zero of both gives the translated empty text.
            if ( assignments.Length == 0 && assignToVariable.Length == 0 )
				return Translate.This( "No Assignments" );
			else
                return ( assignments.Length + assignToVariable.Length )
						    + " " + Translate.This( "Assignments" );
				
		}

		/// <summary>
		/// Gets a list of all the assignments.
		/// </summary>
		/// <param name="data">The data object to retrieve/parse from the server.</param>
		/// <returns>An array of string representations of each name.</returns>
        public string [] GetAssignments ( IData data )
		{
			// Order of the result: values resolved from variables come first, in variable order,
			// then the literal assignments.
			ArrayList results = new ArrayList();
		
			// Go through the assignToVariables first
			if ( assignToVariable != null ) {
				foreach ( string variable in assignToVariable ) {
					// A variable missing from the data or holding null adds nothing.
					object value = data[ variable ];
					if ( value != null ) {
						// Array values are flattened: a variable holding ["A", "B"] plus literal
						// assignments ["C"] yields ["A", "B", "C"].
						if ( value is Array ) {
							results.AddRange( (Array) value );
						} else {
							results.Add( value );
						}
					}
				}
			}

			// Now add in the rest
			if ( assignments != null )
				results.AddRange( assignments );

			// Every collected value must be a string; ArrayList.ToArray with a string element type
			// throws InvalidCastException for any other value.
			return (string[]) results.ToArray( typeof( string ) );
		}

		/// <summary>
		/// The arrays start empty rather than null, so IsAssigned and ToString work on a new
		/// instance.
		/// </summary>
		private string[] assignments = new string[ 0 ];
		private string[] assignToVariable = new string[ 0 ];
		/// <summary>
		/// Start and end dates for all names share this one table, told apart by the key prefix.
		/// </summary>
		private Hashtable dates = new Hashtable();
		private Hashtable relationshipTypes = new Hashtable();
		private Hashtable referenceIDs = new Hashtable();
	}

	/// <summary>
	/// Data structure for an assignment date.
	/// </summary>
	public class AssignmentStructureDate : IStorable
	{
		/// <summary>
		/// When non-empty, this takes precedence over both the timespan and the fixed date.
		/// </summary>
		private string dateVariableName;
		private DateTime specifiedDate;
		/// <summary>
		/// Used only when no variable name is set; when present, it wins over the fixed date.
		/// </summary>
		private BusinessTimeSpan	timespan;

		/// <summary>The variable name that refers to the date.</summary>
		public string DateVariableName { get { return dateVariableName; } set { dateVariableName = value; } }

		/// <summary>The specified date for the assignment.</summary>
		public DateTime SpecifiedDate { get { return specifiedDate; } set { specifiedDate = value; } }

        /// <summary>The time span from the context. </summary>
        public BusinessTimeSpan Timespan { get { return timespan; } set { timespan = value; } }

		/// <summary>
		/// Determines what date time to use.
		/// </summary>
		/// <returns>The date time that should be used</returns>
		public DateTime ComputeDateTime ( IData data )
		{
			// Precedence: a non-empty variable name reads the date from the data and unboxes it as
			// a DateTime; otherwise a timespan is applied from the current local time; otherwise
			// the fixed date is returned.
			if ( dateVariableName != null && dateVariableName != string.Empty ) {
				return (DateTime) data[ dateVariableName ];
			} else if ( timespan != null ) {
				// The result is measured from the moment this method runs, so two calls at
				// different times give different dates.
				return timespan.ProcessDateTimeFrom( DateTime.Now );
			} else {
				return specifiedDate;
			}
		}

		/// <summary>
		/// Reads a AssignmentStructureDate from an ObjectReadStream.
		/// </summary>
		/// <param name="stream">The stream to read from.</param>
		public void ReadFromStream ( ObjectReadStream stream )
		{
			// The keys must match those used in WriteToStream: "variable", "specifiedDate" and
			// "timespan".
			dateVariableName = stream.GetString( "variable" );
			specifiedDate = stream.GetDateTime( "specifiedDate" );
			timespan = (BusinessTimeSpan) stream.GetValue( "timespan", typeof( BusinessTimeSpan ) );
		}

		/// <summary>
		/// Writes a AssignmentStructureDate to an ObjectWriteStream.
		/// </summary>
		/// <param name="stream">The stream to write to.</param>
		public void WriteToStream ( ObjectWriteStream stream )
		{
			stream.AddValue( "variable", dateVariableName );
			stream.AddValue( "specifiedDate", specifiedDate );
			// The timespan is written even when it is null, so ReadFromStream can always read the
			// key.
			stream.AddValue( "timespan", timespan );
		}
	}

    /// <summary>
    /// Pairs a resulting workflow path with its parameter definitions; both values are fixed at
    /// construction.
    /// </summary>
    public class RuntimeWorkflowPathDefinition
    {
        private string workflowResultingPath;
        private DataDefinition[] parameters;

        public RuntimeWorkflowPathDefinition ( string workflowResultingPath, DataDefinition[] parameters )
        {
            this.workflowResultingPath = workflowResultingPath;
            this.parameters = parameters;
        }

        public string WorkflowResultingPath { get { return workflowResultingPath; } }
        public DataDefinition[] Parameters { get { return parameters; } }
    }

    /// <summary>
    /// Value pair of a numeric ID and a time.
    /// </summary>
    public struct EscalationReturnStructure
    {
        public int ID;
        public DateTime When;

        public EscalationReturnStructure ( int id, DateTime when )
        {
            ID = id;
            When = when;
        }
    }

    public class WorkflowDataAccessMethodAttribute : Attribute
    {
        /// <summary>
        /// Checks a method's signature: the first three parameters must be named workflowTaskId,
        /// workflowTrackingId and data, and typed string, string and IData. All failed checks are
        /// collected rather than stopping at the first. The method returns null, not an empty
        /// array, when the signature passes.
        /// </summary>
        public static InvalidReason[] Validate ( IOrchestrationComponent comp, System.Reflection.MethodInfo methodInfo )
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            // With fewer than three parameters, only this one reason is added and the
            // per-parameter checks are skipped, so the indexers below never run past the array.
            if ( methodInfo.GetParameters().Length < 3 ) {
                reasons.Add( new InvalidReasonTranslated( comp, "A workflow access method must have at least 3 parameters.  The first three need to be \"workflowTaskId\" (string), \"workflowTrackingId\" (string) and \"data\" (IData)" ) );
            } else {
                if ( !methodInfo.GetParameters()[ 0 ].Name.Equals( "workflowTaskId" ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow access method must have a string parameter named \"workflowTaskId\" as the first parameter in the method" ) );
                }

                if ( !methodInfo.GetParameters()[ 1 ].Name.Equals( "workflowTrackingId" ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow access method must have a string parameter named \"workflowTrackingId\" as the second parameter in the method" ) );
                }

                if ( !methodInfo.GetParameters()[ 2 ].Name.Equals( "data" ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow access method must have a IData parameter named \"data\" as the second parameter in the method" ) );
                }

                // Names and types are checked separately, so a parameter wrong in both ways yields
                // two reasons.
                if ( !methodInfo.GetParameters()[ 0 ].ParameterType.Equals( typeof( string ) ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow access method must have a string parameter named \"workflowTaskId\" as the first parameter in the method" ) );
                }

                if ( !methodInfo.GetParameters()[ 1 ].ParameterType.Equals( typeof( string ) ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow access method must have a string parameter named \"workflowTrackingId\" as the second parameter in the method" ) );
                }

                if ( !methodInfo.GetParameters()[ 2 ].ParameterType.Equals( typeof( IData ) ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow access method must have a IData parameter named \"data\" as the second parameter in the method" ) );
                }

                if ( methodInfo.ReturnType == null ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow access method return data" ) );
                }
            }

            return reasons.Count == 0 ? null : reasons.GetInvalidReasons();
        }
    }

    public class WorkflowResponseMethodAttribute : Attribute
    {
        /// <summary>
        /// Runs the same name and type checks as the data access validator and also requires a
        /// string return type, the path of the result. Example: (string workflowTaskId, string
        /// workflowTrackingId, IData data) returning void passes the parameter checks and yields
        /// one reason, for the return type.
        /// </summary>
        public static InvalidReason[] Validate ( IOrchestrationComponent comp, System.Reflection.MethodInfo methodInfo )
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            if ( methodInfo.GetParameters().Length < 3 ) {
                reasons.Add( new InvalidReasonTranslated( comp, "A workflow response method must have at least 3 parameters.  The first three need to be \"workflowTaskId\" (string), \"workflowTrackingId\" (string) and \"data\" (IData)" ) );
            } else {
                if ( !methodInfo.GetParameters()[ 0 ].Name.Equals( "workflowTaskId" ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow response method must have a string parameter named \"workflowTaskId\" as the first parameter in the method" ) );
                }

                if ( !methodInfo.GetParameters()[ 1 ].Name.Equals( "workflowTrackingId" ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow response method must have a string parameter named \"workflowTrackingId\" as the second parameter in the method" ) );
                }

                if ( !methodInfo.GetParameters()[ 2 ].Name.Equals( "data" ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow response method must have a IData parameter named \"data\" as the second parameter in the method" ) );
                }

                if ( !methodInfo.GetParameters()[ 0 ].ParameterType.Equals( typeof( string ) ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow response method must have a string parameter named \"workflowTaskId\" as the first parameter in the method" ) );
                }

                if ( !methodInfo.GetParameters()[ 1 ].ParameterType.Equals( typeof( string ) ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow response method must have a string parameter named \"workflowTrackingId\" as the second parameter in the method" ) );
                }

                if ( !methodInfo.GetParameters()[ 2 ].ParameterType.Equals( typeof( IData ) ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow response method must have a IData parameter named \"data\" as the second parameter in the method" ) );
                }

                if ( methodInfo.ReturnType == null ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow response method return data" ) );
                }

                // Because this sits in the else branch, the return type is checked only when the
                // method has at least three parameters.
                if ( !methodInfo.ReturnType.Equals( typeof( string ) ) ) {
                    reasons.Add( new InvalidReasonTranslated( comp, "the workflow response method return the string path of the result" ) );
                }
            }

            // Null means the signature passed; callers must test for null rather than for an empty
            // array.
            return reasons.Count == 0 ? null : reasons.GetInvalidReasons();
        }
    }

    /// <summary>
    /// This will designate a component to be a service end point, with a specified name space.
    /// </summary>
    public class WorkflowNamespaceURIAttribute : Attribute
    {
        /// <summary>
        /// Set only through the constructor; the attribute exposes it read-only.
        /// </summary>
        private string _namepace;
        public WorkflowNamespaceURIAttribute ( string _namepace )
        {
            this._namepace = _namepace;
        }

        public string Namepace
        {
            get { return _namepace; }
        }
    }

    /// <summary>
    /// Base configuration with no validation reasons and no stored fields; subclasses override the
    /// stream methods to persist their own settings.
    /// </summary>
    public class TaskSourceConfigurationObject : AbstractValidationObject, IStorable
    {
        /// <summary>
        /// The back-reference to the owning component is excluded from binary and XML serialization
        /// and, through the property below, hidden from the property grid, so it must be set again
        /// after loading.
        /// </summary>
        [NonSerialized]
        [System.Xml.Serialization.XmlIgnore]
        private IWorkflowComponent component;

        protected override InvalidReason[] RunValidation ()
        {
            return new InvalidReason[ 0 ];
        }

        public virtual void ReadFromStream ( ObjectReadStream stream )
        {
        }

        public virtual void WriteToStream ( ObjectWriteStream stream )
        {
        }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable( false )]
        public IWorkflowComponent Component { get { return component; } set { component = value; } }
    }

    /// <summary>
    /// Serializable payload describing one task for a work queue; it carries no logic of its own.
    /// </summary>
    [Serializable]
    public class TaskAssignmentStructure
    {
        private string taskID;
        private string trackingID;
        private string taskTypeId;

        private string taskName;
        private string description;
        private string modelID;
        private string componentID;
        private string modelName;
        private string componentName;
        private TaskAssignment[] assignments;
        private TaskResponse[] responses;
        private Core.Ensemble.WorkflowTasks.TaskPriority taskPriority;
        /// <summary>
        /// Both dates are nullable, so a task may have no due date or late date.
        /// </summary>
        private DateTime? dueDate;
        private DateTime? lateDate;
        private int formHeight;
        private int formWidth;
        private RespondDisplayFormat displayFormat;
        private string projectName;
        private string createdBy;
        private Core.Ensemble.WorkflowTasks.TaskAttributeValue[] attributes;

        private byte[] taskattributes;

        public string TaskID { get { return taskID; } set { taskID = value; } }
        public string TrackingID { get { return trackingID; } set { trackingID = value; } }
        public string ModelID { get { return modelID; } set { modelID = value; } }
        public string ComponentID { get { return componentID; } set { componentID = value; } }

        public string ModelName { get { return modelName; } set { modelName = value; } }
        public string ComponentName { get { return componentName; } set { componentName = value; } }

        public string TaskName { get { return taskName; } set { taskName = value; } }
        public string TaskTypeID { get { return taskTypeId; } set { taskTypeId = value; } }

        public string Description { get { return description; } set { description = value; } }
        public TaskAssignment[] Assignments { get { return assignments; } set { assignments = value; } }
        public TaskResponse[] Responses { get { return responses; } set { responses = value; } }
        public Core.Ensemble.WorkflowTasks.TaskPriority TaskPriority { get { return taskPriority; } set { taskPriority = value; } }
        public DateTime? DueDate { get { return dueDate; } set { dueDate = value; } }
        public DateTime? LateDate { get { return lateDate; } set { lateDate = value; } }
        public int FormHeight { get { return formHeight; } set { formHeight = value; } }
        public int FormWidth { get { return formWidth; } set { formWidth = value; } }
        public RespondDisplayFormat DisplayFormat { get { return displayFormat; } set { displayFormat = value; } }
        public string ProjectName { get { return projectName; } set { projectName = value; } }
        public string CreatedBy { get { return createdBy; } set { createdBy = value; } }
        public Core.Ensemble.WorkflowTasks.TaskAttributeValue[] Attributes { get { return attributes; } set { attributes = value; } }
        public byte[] TaskAttributes { get { return taskattributes; } set { taskattributes = value; } }

        [Serializable]
        public class TaskAssignment
        {
            /// <summary>
            /// One recipient entry, whose AssignmentType says how AssignTo is to be read; the start
            /// and end dates are nullable.
            /// </summary>
            private string assignTo;
            private DateTime? startDate;
            private DateTime? endDate;
            private TaskAssignmentType assignmentType;
            private string relationship;
            private string referenceID;

            public string AssignTo { get { return assignTo; } set { assignTo = value; } }
            public string ReferenceID { get { return referenceID; } set { referenceID = value; } }
            public DateTime? StartDate { get { return startDate; } set { startDate = value; } }
            public DateTime? EndDate { get { return endDate; } set { endDate = value; } }
            public TaskAssignmentType AssignmentType { get { return assignmentType; } set { assignmentType = value; } }
            public string Relationship { get { return relationship; } set { relationship = value; } }
        }

        [Serializable]
        public class TaskResponse
        {
            /// <summary>
            /// One response option for a task, with flags for display, primacy and whether the
            /// target is a web service.
            /// </summary>
            private string url;
            private bool isWebservice;
            private string type;
            private string name;
            private bool primary;
            private bool hide;
            private string category;

            /// <summary>
            /// Gets or sets the category assigned to a response.  This allows UI editors to permanently assigned the type of
            /// response. Current this is either: Respond, Status, List.
            /// </summary>
            public string Category { get { return category; } set { category = value; } }
            public string URL { get { return url; } set { url = value; } }
            public bool IsWebService { get { return isWebservice; } set { isWebservice = value; } }
            public string Type { get { return type; } set { type = value; } }
            public string Name { get { return name; } set { name = value; } }
            public bool Primary { get { return primary; } set { primary = value; } }
            public bool Hide { get { return hide; } set { hide = value; } }
        }
    }

    public class WorkflowTasksConstant
    {
        /// <summary>
        /// Default form size of 400 by 400.
        /// </summary>
        public const int FORM_HEIGHT = 400;
        public const int FORM_WIDTH = 400;

        /// <summary>
        /// String constants keyed by the names given here.
        /// </summary>
        public const string SERVICE_URL = "UrlOfResponseService";
        public const string PROCESS_URL = "UrlOfProcess";
        public const string PAGE_URL = "PageURL";
    }
}
