/*
 * Title-cases a space-separated string word by word. One-letter words are uppercased, the words
 * listed in IsArticle and words already fully uppercase stay as typed, and every other word gets
 * an uppercase first letter and a lowercase rest.
 */
namespace JalteZa.Framework
{
    using System;
    
    public class CapitalizationUtil
    {     
        public static string CapitalizeString(string s)
        {      
            if (s == null || s.Length == 0)
                return String.Empty;
                
            string[] pieces = s.Split(' ');
            string ret = "";      
            foreach (string piece in pieces)
            {       
                // Empty pieces from repeated spaces are skipped, so words in the result are
                // separated by single spaces.
                if (piece.Length == 0 )
                    continue;
                if (piece.Length == 1)
                {      
                    ret += piece.ToUpper() + ' ';   
                    continue;  
                }     
                // Articles stay as typed even at the start: "the BIG dog" gives "the BIG Dog".
                if (!IsArticle(piece) && piece.ToUpper() != piece)
                    ret += (piece.Substring(0, 1).ToUpper() + piece.Substring(1).ToLower()) + ' ';   
                else
                    ret += piece + ' ';       
            }
            return ret.Trim();
        }    
        
        private static bool IsArticle(string piece)
        {      
            String lpiece = piece.ToLower();     
            return
                lpiece.Equals ("a")
                || lpiece.Equals ("and")
                || lpiece.Equals ("the")
                || lpiece.Equals ("of")
                || lpiece.Equals ("an");
        }
    }
}
