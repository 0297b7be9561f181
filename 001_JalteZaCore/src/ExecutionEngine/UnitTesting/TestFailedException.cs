using System;
using System.Runtime.Serialization;

namespace JalteZa.Core.ExecutionEngine.UnitTesting
{
    /// <summary>
    /// Classifies an exception as being a exception related with a automated 
    /// Test failure.
    /// </summary>
    [Serializable]
    public class TestFailedException : Exception
    {
        /// <summary>
        /// Lets a failure be traced back to the instruction that raised it; null when a constructor
        /// without a description was used.
        /// </summary>
        private string componentInstructionDescription;

        /// <summary>
        /// Initializes the exception.
        /// </summary>
        public TestFailedException()
            : base()
        { }

        /// <summary>
        /// Constructor for the exception class.
        /// </summary>
        /// <param name="message">The exception description.</param>
        public TestFailedException(string message)
            : base(message)
        { }

        /// <summary>
        /// Constructor for the exception class.
        /// </summary>
        /// <param name="message">The exception description.</param>
        /// <param name="componentInstructionDescription">The description of the instruction which raised this exception.</param>
        public TestFailedException(string message, string componentInstructionDescription)
            : this(message)
        {
            this.componentInstructionDescription = componentInstructionDescription;
        }

        /// <summary>
        /// Constructor for the exception class.
        /// </summary>
        /// <param name="info">A serialization information block to deserialize the exception from.</param>
        /// <param name="context">A context object that holds serialization information on the currect context.</param>
        public TestFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Must use the same key as GetObjectData, otherwise deserialising the exception fails.
            this.componentInstructionDescription = info.GetString("componentInstructionDescription");
        }

        /// <summary>
        /// Serializes this exception instance into the information block it receives.
        /// </summary>
        /// <param name="info">The informaiton block to serialize the exception into.</param>
        /// <param name="context">A context object that holds serialization information on the currect context.</param>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Stored alongside the base data so the description survives serialisation, for
            // example across application domains.
            info.AddValue("componentInstructionDescription", this.componentInstructionDescription);
        }

        /// <summary>
        /// Gets the description of the <see cref="ComponentInstruction"/> instance
        /// that raised this exception.
        /// </summary>
        public string ComponentInstructionDescription
        {
            get
            {
                return this.componentInstructionDescription;
            }
        }
    }
}
