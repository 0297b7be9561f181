/*
 * Callback that takes an input string and returns a true or false verdict.
 */
using System.Windows.Forms;

namespace JalteZa.Framework.utilities
{
    public delegate bool CheckInputMessageDelegate(string input);
}
