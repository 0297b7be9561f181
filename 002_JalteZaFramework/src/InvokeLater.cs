namespace JalteZa.Framework
{
    /// <summary>
    /// The process-wide LocalInvokeLater queue: items run at or after their InvokeWhen.
    /// </summary>
    public static class InvokeLater
    {
        private static readonly LocalInvokeLater queue = new LocalInvokeLater();

        public static void AddToQueue(InvokeThis item)
        {
            queue.AddToQueue(item);
        }
    }
}
