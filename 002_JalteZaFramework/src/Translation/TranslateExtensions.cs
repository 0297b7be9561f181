namespace JalteZa.Framework.Translation
{
	/// <summary>
	/// Lets a string be translated in place: <c>"text".This()</c> is <c>Translate.This("text")</c>.
	/// </summary>
	public static class TranslateExtensions
	{
		public static string This(this string what)
		{
			return Translate.This(what);
		}
	}
}
