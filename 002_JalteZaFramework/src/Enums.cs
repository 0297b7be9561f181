using System;
using JalteZa.Framework;
using System.Web;


namespace JalteZa.Framework
{
    //------------------------------------
    // If you change any values here please search this code for the 'Enum.' value and make sure its properly updated.
    //------------------------------------
    /// <summary>
    /// The ConditionalRuleType is used to determine how a <c>ConditionalRuleAttribute</c>
    /// applies the rule being applied to an object when the designated property is true or false.
    /// </summary>
    public enum BoolConditionalRuleType
    {
        /// <summary>
        /// Check the rule if the condition is true.
        /// </summary>
        CheckIfTrue,
        /// <summary>
        /// Check the rule if the condition is false.
        /// </summary>
        CheckIfFalse
    }
    /// <summary>
    /// The MatchesType is used to determine how a rule will handle matching against multiple values in a populated string instance.
    /// It's used with Match rule handlers.
    /// </summary>
    public enum MatchesType
    {
        /// <summary>
        /// When a match is against multiple values make sure there are at least two values.
        /// </summary>
        MultipleOnly,
        /// <summary>
        /// When a match is against multiple values, ignore checking the min/max on multiple values - there can be one or multiple values
        /// </summary>
        OneOrMultiple
    }
    /// <summary>
    /// ScalarCondition is used by certain <c>ScalarRuleAttribute</c>
    /// instances to determine the conditional behaviour of the rules relative
    /// to the <i>constraining value</i> it is sharing with the designated value. It is used with Comparison handlers.
    /// </summary>
    public enum ScalarCondition
    {
        /// <summary>
        /// To be considered valid the designated value must
        /// be equal to the constraining value
        /// </summary>
        Equals,
        /// <summary>
        /// To be considered valid the designated value must be greater than
        /// the constraining value
        /// </summary>
        GreaterThan,
        /// <summary>
        /// To be considered valid the designated value must be less than
        /// the constraining value
        /// </summary>
        LessThan,
        /// <summary>
        /// To be considered valid the designated value must be greater than or
        /// equal to to the constraining value
        /// </summary>
        GreaterThanOrEquals,
        /// <summary>
        /// To be considered valid the designated value must be less than or
        /// equal to to the constraining value
        /// </summary>
        LessThanOrEquals
    }
    /// <summary>
    /// StringCondition is used by certain <c>StringRuleAttribute</c>
    /// instances to determine the conditional behaviour of the rules relative
    /// to some string value (i.e. it is used with Comparison and Length handlers).<br/>
    /// <br/>
    /// <b>Note:</b> For Matches operations it supports wildcards.<br/>
    /// Use '*' for zero or more characters<br/>
    /// Use '^' for zero or one characters<br/>
    /// For instance "*o^" represents a string with any number of characters ending in 'o' or 'oo'.
    /// </summary>
    public enum StringCondition
    {
        /// <summary>
        /// The Comparison/Length string value must be equal to the constraining string (identity matches exactly).
        /// </summary>
        Equals,
        /// <summary>
        /// The Comparison/Length string value must be equal to the constraining string, but it's allowed to have case differences
        /// i.e. constraint "foo" matches "FOO", but not "foO".
        /// </summary>
        EqualsWithoutCase,
        /// <summary>
        /// The Comparison/Length string value must match the pattern designated by the constraining string.
        /// </summary>
        Matches,
        /// <summary>
        /// The Comparison/Length string value must match the constraining string - but is allowed to have case differences.
        /// </summary>
        MatchesWithoutCase,
        /// <summary>
        /// The Comparison/Length string value must start with the constraining value.
        /// </summary>
        StartsWith,
        /// <summary>
        /// The Comparison/Length string value must end with the constraining value.
        /// </summary>
        EndsWith,
        /// <summary>
        /// The Comparison/Length string value must contain the constraining value.
        /// </summary>
        Contains,
        /// <summary>
        /// The Comparison/Length string value must not be equal to the constraining value.
        /// </summary>
        NotEqualTo,
        /// <summary>
        /// The Comparison/Length string value must be empty or null.
        /// </summary>
        IsNull,
        /// <summary>
        /// The Comparison/Length string value must contain something.
        /// </summary>
        IsNotNull
    }
    /// <summary>
    /// OutcomeBehavior (and using classes) are used by the <i>Data Binding</i> package
    /// to determine the severity of behaviour that is allowed when invalid field data is encountered
    /// for an object passed to a <i>OutcomeBehavior</i> instance.
    /// By default the behaviour for any Data Binding Handler that has <i>OutcomeBehavior</i> information
    /// is to throw an exception for fatal errors providing the validation errors as arguments to the exception.
    /// </summary>
    [Serializable]
    public enum BreakLevel
    {
        /// <summary>
        /// This specifies that any validation issue with the object passed to a given the <i>OutcomeBehavior</i>
        /// instance will be treated as a warning and won't prevent the <see cref="JalteZa.Framework.IJalteZaBinder" /> handler from 
        /// processing.
        /// </summary>
        Warning,
        /// <summary>
        /// This specifies that any validation issue with the object passed to a given the <i>OutcomeBehavior</i>
        /// instance will prevent the <see cref="JalteZa.Framework.IJalteZaBinder" /> handler from processing.<br/>
        /// </summary>
        Fatal,
        /// <summary>
        /// Other names callers use for the two levels: each is Warning (does not block) or Fatal (blocks).
        /// </summary>
        WARNING = Warning, MEDIUM = Warning, Serious = Warning, Normal = Warning, None = Warning, Low = Warning,
        NoBreaking = Warning, OnlyMajor = Warning, NOTIFICATION = Warning, Continue = Warning, BusinessRuleWarning = Warning,
        FATAL = Fatal, Error = Fatal, ERROR = Fatal, HARD_BREAK = Fatal, General = Fatal, Path = Fatal, Build = Fatal,
        TrappableRuleBroken = Fatal, Job = Fatal, ProcessInvalidation = Fatal, Save = Fatal
    }
    /// <summary>
    /// A convenience enumeration to allow the selection of the known <i>C# Specification System Types</i>
    /// This is used in UI elements to determine the basic type of the property that will be represented.
    /// </summary>
    public enum PreDefinedTypes
    {
        /// <summary>
        /// These have no explicit values, so their numbers follow their order.
        /// </summary>
        Logical,
        Number,
        Decimal,
        DateTime,
        Text
    }
    /// <summary>
    /// Defines the version information that is requested from the <see cref="JalteZa.Framework.Version">Version</see> object.
    /// </summary>
    public enum VersionInfoEnum
    {
        /// <summary>
        /// Return the last version's change notes.
        /// </summary>
        LastVersion,
        /// <summary>
        /// Return the current version's change notes.
        /// </summary>
        CurrentVersion,
        /// <summary>
        /// Return all versions' change notes (very long, not advised yet.)
        /// </summary>
        AllVersions,
    }
    /// <summary>
    /// ObjectStorageUsage indicates to objects what basic mechanism is being used to serialize an object.
    /// </summary>
    public enum ObjectStorageUsage
    {
        /// <summary>
        /// The usage is serialization of an object that is intended to be stored in a file.
        /// </summary>
        File,
        /// <summary>
        /// The usage is serialization for maintaining a deep clone of an object.
        /// </summary>
        Clone,
        /// <summary>
        /// The usage is serialization for maintaining a deep copy of an object.
        /// </summary>
        Copy,
        /// <summary>
        /// The usage is for maintaining a temporary serialization data store for use in comparisons of equality.
        /// </summary>
        Equals,
        /// <summary>
        /// The usage is serialization of an object for a process run; design-time values (such as tracking ids) are left out.
        /// </summary>
        Execution,
        /// <summary>
        /// The usage is serialization of an object for validating it; design-time values are left out.
        /// </summary>
        Validation
    }
    /// <summary>
    /// ObjectStorageValueType contains an enumeration defining all of the types of data that
    /// can be stored/loaded from <see cref="JalteZa.Framework.IStorable.ReadFromStream">IStorable.ReadFromStream</see> and <see cref="JalteZa.Framework.IStorable.WriteToStream">IStorable.WriteToStream</see> methods.
    /// </summary>
    public enum ObjectStorageValueType
    {
        /// <summary>
        /// The value being stored or read back is a basic data type.<b>All</b> object references are serialized as a whole object as indicated by
        /// <see cref="JalteZa.Framework.ObjectStorageValueType.data">data</see> here. None of the object reference methods defined in
        /// <see cref="JalteZa.Framework.ObjectWriteStream">ObjectWriteStream</see> are used in the <see cref="JalteZa.Framework.IStorable.WriteToStream">IStorable.WriteToStream</see> method.
        /// </summary>
        data,
        /// <summary>
        /// The value being stored or read back is an array of bytes.
        /// </summary>
        bytes,
        /// <summary>
        /// The value being stored indicates that the value being stored has no value - that it is null.
        /// </summary>
        nil,
        /// <summary>
        /// <b>ORef</b> is intended to be the mechanism by which serializing classes only serialize a reference to any object
        /// that they are linked to.
        /// </summary>
        oref
    }
    /// <summary>
    /// Kept only for callers that already use it; new code is meant to use System.Action.
    /// </summary>
    [Obsolete("Use System.Action delegate")]
    public delegate void SimpleDelegate();
    /// <summary>
    /// Used to submit an exception message and its stack trace.
    /// </summary>
    public delegate void SubmitExceptionDelegate(string message, string stack);
    /// <summary>
    /// Raised when the validity of a <see cref="IValidWithNofication"/> object changes.
    /// </summary>
    public delegate void ValidChange(IValidWithNofication validatedComponent, bool newValid);
    /// <summary>
    /// Used to determine the serialization policy for a given object.
    /// </summary>
    public enum SerializationPreferenceType 
    {
        /// <summary>
        /// Use the IStorable interface on an object (if it is indeed implemented)
        /// </summary>
        IStorable,
        /// <summary>
        /// Use normal Serialization polices with Xml serialization.
        /// </summary>
        XML,
        /// <summary>
        /// Use normal Serialization policies with binary serialization
        /// </summary>
        Binary
    }
    /// <summary>
    /// Used in the <see cref="JalteZa.Core.Shared.Statements.SelectStatement"/>
    /// indicate the selection can modify the data being returned to the user.
    /// </summary>
    public enum DBAction
    {
        /// <summary>
        /// Insert a value
        /// </summary>
        Insert,
        /// <summary>
        /// Update an existing value
        /// </summary>
        Update,
        /// <summary>
        /// Insert or Update (which-ever is possible to accomplish successfully will take place)
        /// </summary>
        InsertOrUpdate
    }
    /// <summary>
    /// Used to identify the sorting policy if any for a given set of data.
    /// </summary>
    public enum SortType
    {
        /// <summary>
        /// No sorting is required
        /// </summary>
        Unsorted,
        /// <summary>
        /// The data should be sorted a-z (or 0-9 whatever order makes sense for the given datatype)
        /// </summary>
        Ascending,
        /// <summary>
        /// The data should be sorted z-a (or 9-0 whatever order makes sense for the given datatype)
        /// </summary>
        Descending

    }
    /// <summary>
    /// The kinds of messages that a validation message has
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// Nothing to report to the user
        /// </summary>
        None,
        /// <summary>
        /// Indicates that the text is a message relating to an invalid object (i.e. the data is malformed in relation to some rule) 
        /// and should be treated in a serious manner rather than merely a advisory warning.
        /// </summary>
        Invalid,
        /// <summary>
        /// Indicates that the text is a message relating to something possibly being wrong.
        /// </summary>
        Warning

    }
    /// <summary>
    ///  The severity of a given log message being logged. Does not affect application flow.
    /// </summary>
    public enum LogSeverity : int
    {
        /// <summary>
        /// Developer information useful for diagnosing problems during debugging
        /// </summary>
        Debug = 5,
        /// <summary>
        /// Runtime information useful for assessing the progress of the application
        /// </summary>
        Info = 4,
        /// <summary>
        /// Events that that indicate recoverable failure or other undesirable states
        /// </summary>
        Warn = 3,
        /// <summary>
        /// Events that indicate non-fatal failure with a possibility of continuing running
        /// </summary>
        Error = 2,
        /// <summary>
        /// Events that indicate fatal failure invoking immediate termination of the application
        /// </summary>
        Fatal = 1,
        /// <summary>
        /// Special level for logger configuration
        /// </summary>
        All = 0,
    }
    /// <summary>
    /// Used to set the sources of the Ensemble session.
    /// </summary>
    public enum EnsembleSessionSource
    {
        /// <summary>
        /// Play pretend that the local machine is the process engine.
        /// </summary>
        UseGlobalSession,
        /// <summary>
        /// Login to ensemble.
        /// </summary>
        LoginForSessionID,
        /// <summary>
        /// Use the current process engine.
        /// </summary>
        UseSessionFromProcess
    }
    /// <summary>
    /// Used to set the sources off of the Ensemble URL.
    /// </summary>
    public enum EnsembleUrlSource
    {
        /// <summary>
        /// Use the default web service.
        /// </summary>
        UseDefault,
        /// <summary>
        /// Specify the complete path to the web service.
        /// </summary>
        Specify
    }
    /// <summary>
    /// Used to identify the method for handling parameters in the <see cref="WebServiceManager.InvokeMethod(string,string,object[])"/>.
    /// </summary>
    public enum WebParamUsageType
    {
        /// <summary>
        /// The param must be specified the Method must specify it.
        /// </summary>
        Required,
        /// <summary>
        /// The param is optional no need to specify the Method argument.
        /// </summary>
        Optional
        , Ignored
    }
    /// <summary>
    /// Describes how an operation takes part in a transaction.
    /// </summary>
    [Serializable]
    public enum TransactionParticipation
    {
        /// <summary>
        /// A transaction is required.
        /// </summary>
        Required,
        /// <summary>
        /// Take part in a transaction only if one exists.
        /// </summary>
        ParticipateIfExists,
        /// <summary>
        /// Do not take part in a transaction.
        /// </summary>
        DoNotParticipate
    }

    /// <summary>
    /// Tells what Symmetrical Cryptography algorithms are implemented in this class
    /// See <see cref="JalteZa.Framework.Cryptography"/>
    /// </summary>
    public enum SymetricalCryptographyTypes
    {
        /// <summary>
        /// Use DES algorithm
        /// </summary>
        DES,
        /// <summary>
        /// Use TripleDES algorithm
        /// </summary>
        TripleDES,
        /// <summary>
        /// Use Rijndael algorithm
        /// </summary>
        Rijndael,
        /// <summary>
        /// Use RC2 algorithm
        /// </summary>
        RC2
    }
    /// <summary>
    /// Tells what Hash Cryptography algorithms are implemented in this class
    /// See <see cref="JalteZa.Framework.Cryptography"/>
    /// </summary>
    public enum HashCryptographyTypes
    {
        /// <summary>
        /// Use MD5 algorithm
        /// </summary>
        MD5,
        /// <summary>
        /// Use SHA1 algorithm
        /// </summary>
        SHA1,
        /// <summary>
        /// Use SHA256 algorithm
        /// </summary>
        SHA256,
        /// <summary>
        /// Use SHA384 algorithm
        /// </summary>
        SHA384,
        /// <summary>
        /// Use SHA512 algorithm
        /// </summary>
        SHA512,
    }
    /// <summary>
    /// Tells what asymmetrical cryptography algorithm to use
    /// See <see cref="JalteZa.Framework.Cryptography"/>
    /// </summary>
    public enum AsymetricalCryptographyTypes
    {
        /// <summary>
        /// Use RSA algorithm
        /// </summary>
        RSA
    }
}
