/*
 * Holds a read-only message string that is set once in the constructor.
 */
namespace JalteZa.Framework
{
    public class ThreadDataShouldBeCleanedBeforeExit
    {
        private string message;
        public ThreadDataShouldBeCleanedBeforeExit(string message)
        {
            this.message = message;
        }
        public string Message
        {
            get
            {
                return message;
            }
        }
    }
}
