// Stand-in for NVelocity (template engine): the template parser (text, references, directives, expressions).
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace NVelocity
{
    internal class Parser
    {
        private readonly string text;
        private readonly string name;
        private int pos;

        public Parser(string text, string name)
        {
            this.text = text.Replace("\r\n", "\n");
            this.name = name;
        }

        private Exception.ParseErrorException Error(string message)
        {
            int line = 1;
            for (int i = 0; i < pos && i < text.Length; i++) if (text[i] == '\n') line++;
            return new Exception.ParseErrorException(message + " in template " + name + " at line " + line);
        }

        private char Peek(int offset = 0)
        {
            int p = pos + offset;
            return p < text.Length ? text[p] : '\0';
        }

        private static bool IsIdentStart(char c) { return char.IsLetter(c) || c == '_'; }
        private static bool IsIdentPart(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '-'; }

        /// <summary>Parses nodes up to the end of text, or (inBlock) up to #else/#elseif/#end, which is left unread.</summary>
        public ArrayList ParseBlock(bool inBlock)
        {
            ArrayList nodes = new ArrayList();
            StringBuilder sb = new StringBuilder();
            while (pos < text.Length)
            {
                char c = text[pos];
                if (c == '\\' && (Peek(1) == '$' || Peek(1) == '#'))
                {
                    sb.Append(Peek(1));
                    pos += 2;
                    continue;
                }
                if (c == '#' && Peek(1) == '#')
                {
                    while (pos < text.Length && text[pos] != '\n') pos++;
                    if (pos < text.Length) pos++;
                    continue;
                }
                if (c == '#' && Peek(1) == '*')
                {
                    int end = text.IndexOf("*#", pos + 2, StringComparison.Ordinal);
                    pos = end < 0 ? text.Length : end + 2;
                    continue;
                }
                if (c == '#')
                {
                    string directive = DirectiveAt(pos);
                    if (directive != null)
                    {
                        if (inBlock && (directive == "else" || directive == "elseif" || directive == "end"))
                        {
                            TrimLineStart(sb);
                            Flush(nodes, sb);
                            return nodes;
                        }
                        if (directive == "if" || directive == "foreach" || directive == "set")
                        {
                            bool alone = TrimLineStart(sb);
                            Flush(nodes, sb);
                            nodes.Add(ParseDirective(directive, alone));
                            continue;
                        }
                    }
                }
                if (c == '$')
                {
                    Template.RefNode r = TryParseReference();
                    if (r != null)
                    {
                        Flush(nodes, sb);
                        nodes.Add(r);
                        continue;
                    }
                }
                sb.Append(c);
                pos++;
            }
            if (inBlock) throw Error("Missing #end");
            Flush(nodes, sb);
            return nodes;
        }

        private static void Flush(ArrayList nodes, StringBuilder sb)
        {
            if (sb.Length == 0) return;
            Template.TextNode t = new Template.TextNode();
            t.Text = sb.ToString();
            nodes.Add(t);
            sb.Length = 0;
        }

        /// <summary>When only blanks stand between the line start and a directive, drops them; tells whether it did.</summary>
        private bool TrimLineStart(StringBuilder sb)
        {
            int i = pos - 1;
            while (i >= 0 && (text[i] == ' ' || text[i] == '\t')) i--;
            if (i >= 0 && text[i] != '\n') return false;
            int blanks = pos - 1 - i;
            if (blanks > sb.Length) return i < 0 || blanks == 0;
            sb.Length -= blanks;
            return true;
        }

        /// <summary>After a directive that stood alone on its line, skips the rest of the line when it is blank.</summary>
        private void SkipLineEnd(bool alone)
        {
            if (!alone) return;
            int i = pos;
            while (i < text.Length && (text[i] == ' ' || text[i] == '\t')) i++;
            if (i >= text.Length) { pos = i; return; }
            if (text[i] == '\n') pos = i + 1;
        }

        private string DirectiveAt(int at)
        {
            int p = at + 1;
            bool braced = p < text.Length && text[p] == '{';
            if (braced) p++;
            int start = p;
            while (p < text.Length && char.IsLetter(text[p])) p++;
            string word = text.Substring(start, p - start);
            if (braced && (p >= text.Length || text[p] != '}')) return null;
            // Only these six directives are recognised. #macro, #parse, #include, #stop and any
            // other directive fall through as plain text here, while NVelocity runs them.
            switch (word)
            {
                case "if": case "elseif": case "else": case "end": case "foreach": case "set":
                    return word;
            }
            return null;
        }

        /// <summary>Moves past "#word" or "#{word}" and returns whether the directive stood alone on its line.</summary>
        private void SkipDirectiveName()
        {
            pos++;
            bool braced = Peek() == '{';
            if (braced) pos++;
            while (pos < text.Length && char.IsLetter(text[pos])) pos++;
            if (braced) pos++;
        }

        private Template.Node ParseDirective(string directive, bool alone)
        {
            SkipDirectiveName();
            if (directive == "set")
            {
                ExpectOpen();
                SkipBlanks();
                if (Peek() != '$') throw Error("#set needs a $reference");
                pos++;
                if (Peek() == '{') pos++;
                string var = ReadIdent();
                if (Peek() == '}') pos++;
                SkipBlanks();
                if (Peek() != '=') throw Error("#set needs =");
                pos++;
                Template.SetNode s = new Template.SetNode();
                s.Name = var;
                s.Value = ParseExpr();
                ExpectClose();
                SkipLineEnd(alone);
                return s;
            }
            if (directive == "foreach")
            {
                ExpectOpen();
                SkipBlanks();
                if (Peek() != '$') throw Error("#foreach needs a $reference");
                pos++;
                Template.ForeachNode f = new Template.ForeachNode();
                f.Var = ReadIdent();
                SkipBlanks();
                if (ReadIdent() != "in") throw Error("#foreach needs 'in'");
                f.Source = ParseExpr();
                ExpectClose();
                SkipLineEnd(alone);
                f.Body = ParseBlock(true);
                ExpectEnd("Missing #end");
                return f;
            }
            // if
            Template.IfNode node = new Template.IfNode();
            ExpectOpen();
            node.Conditions.Add(ParseExpr());
            ExpectClose();
            SkipLineEnd(alone);
            node.Blocks.Add(ParseBlock(true));
            while (true)
            {
                bool branchAlone = LineStartBlank();
                string next = DirectiveAt(pos);
                SkipDirectiveName();
                if (next == "elseif")
                {
                    ExpectOpen();
                    node.Conditions.Add(ParseExpr());
                    ExpectClose();
                    SkipLineEnd(branchAlone);
                    node.Blocks.Add(ParseBlock(true));
                }
                else if (next == "else")
                {
                    SkipLineEnd(branchAlone);
                    node.ElseBlock = ParseBlock(true);
                    ExpectEnd("#else must be closed by #end");
                    return node;
                }
                else
                {
                    SkipLineEnd(branchAlone);
                    return node;
                }
            }
        }

        private bool LineStartBlank()
        {
            int i = pos - 1;
            while (i >= 0 && (text[i] == ' ' || text[i] == '\t')) i--;
            return i < 0 || text[i] == '\n';
        }

        private void ExpectEnd(string missing)
        {
            bool alone = LineStartBlank();
            if (DirectiveAt(pos) != "end") throw Error(missing);
            SkipDirectiveName();
            SkipLineEnd(alone);
        }

        private void SkipBlanks()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
        }

        private void ExpectOpen()
        {
            while (Peek() == ' ' || Peek() == '\t') pos++;
            if (Peek() != '(') throw Error("Expected (");
            pos++;
        }

        private void ExpectClose()
        {
            SkipBlanks();
            if (Peek() != ')') throw Error("Expected )");
            pos++;
        }

        private string ReadIdent()
        {
            int start = pos;
            if (!IsIdentStart(Peek())) throw Error("Expected a name");
            while (pos < text.Length && IsIdentPart(text[pos])) pos++;
            return text.Substring(start, pos - start);
        }

        /// <summary>Parses $name, $!name, ${name}, $!{name} with .member and .method(args) steps; null when '$' starts no reference.</summary>
        private Template.RefNode TryParseReference()
        {
            int start = pos;
            int p = pos + 1;
            bool quiet = false;
            if (p < text.Length && text[p] == '!') { quiet = true; p++; }
            bool braced = p < text.Length && text[p] == '{';
            if (braced) p++;
            if (p >= text.Length || !IsIdentStart(text[p])) return null;
            pos = p;
            Template.ChainExpr chain = ParseChain();
            if (braced)
            {
                if (Peek() != '}') { pos = start; return null; }
                pos++;
            }
            Template.RefNode r = new Template.RefNode();
            r.Ref = chain;
            r.Quiet = quiet;
            r.Source = text.Substring(start, pos - start);
            return r;
        }

        private Template.ChainExpr ParseChain()
        {
            Template.ChainExpr chain = new Template.ChainExpr();
            int start = pos;
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_')) pos++;
            chain.Root = text.Substring(start, pos - start);
            while (Peek() == '.' && IsIdentStart(Peek(1)))
            {
                pos++;
                int s = pos;
                while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_')) pos++;
                Template.Step step = new Template.Step();
                step.Name = text.Substring(s, pos - s);
                if (Peek() == '(')
                {
                    pos++;
                    step.Args = new ArrayList();
                    SkipBlanks();
                    if (Peek() != ')')
                    {
                        while (true)
                        {
                            step.Args.Add(ParseExpr());
                            SkipBlanks();
                            if (Peek() == ',') { pos++; continue; }
                            break;
                        }
                    }
                    SkipBlanks();
                    if (Peek() != ')') throw Error("Expected ) after method arguments");
                    pos++;
                }
                chain.Steps.Add(step);
            }
            return chain;
        }

        // ------------------------------------------------------------ expressions

        private Template.Expr ParseExpr() { return ParseOr(); }

        private bool TakeOp(string symbol, string word)
        {
            SkipBlanks();
            if (string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) == 0)
            {
                if (symbol == "=" && Peek(1) == '=') return false;
                if ((symbol == "<" || symbol == ">") && Peek(1) == '=') return false;
                if (symbol == "!" && Peek(1) == '=') return false;
                pos += symbol.Length;
                return true;
            }
            if (word != null && string.CompareOrdinal(text, pos, word, 0, word.Length) == 0 && !IsIdentPart(Peek(word.Length)))
            {
                pos += word.Length;
                return true;
            }
            return false;
        }

        private Template.Expr Binary(string op, Template.Expr l, Template.Expr r)
        {
            Template.BinaryExpr b = new Template.BinaryExpr();
            b.Op = op; b.Left = l; b.Right = r;
            return b;
        }

        private Template.Expr ParseOr()
        {
            Template.Expr left = ParseAnd();
            while (TakeOp("||", "or")) left = Binary("||", left, ParseAnd());
            return left;
        }

        private Template.Expr ParseAnd()
        {
            Template.Expr left = ParseEquality();
            while (TakeOp("&&", "and")) left = Binary("&&", left, ParseEquality());
            return left;
        }

        private Template.Expr ParseEquality()
        {
            Template.Expr left = ParseRelation();
            while (true)
            {
                if (TakeOp("==", "eq")) left = Binary("==", left, ParseRelation());
                else if (TakeOp("!=", "ne")) left = Binary("!=", left, ParseRelation());
                else return left;
            }
        }

        private Template.Expr ParseRelation()
        {
            Template.Expr left = ParseAdditive();
            while (true)
            {
                if (TakeOp("<=", "le")) left = Binary("<=", left, ParseAdditive());
                else if (TakeOp(">=", "ge")) left = Binary(">=", left, ParseAdditive());
                else if (TakeOp("<", "lt")) left = Binary("<", left, ParseAdditive());
                else if (TakeOp(">", "gt")) left = Binary(">", left, ParseAdditive());
                else return left;
            }
        }

        private Template.Expr ParseAdditive()
        {
            Template.Expr left = ParseMultiplicative();
            while (true)
            {
                if (TakeOp("+", null)) left = Binary("+", left, ParseMultiplicative());
                else if (TakeOp("-", null)) left = Binary("-", left, ParseMultiplicative());
                else return left;
            }
        }

        private Template.Expr ParseMultiplicative()
        {
            Template.Expr left = ParseUnary();
            while (true)
            {
                if (TakeOp("*", null)) left = Binary("*", left, ParseUnary());
                else if (TakeOp("/", null)) left = Binary("/", left, ParseUnary());
                else if (TakeOp("%", null)) left = Binary("%", left, ParseUnary());
                else return left;
            }
        }

        private Template.Expr ParseUnary()
        {
            if (TakeOp("!", "not"))
            {
                Template.UnaryExpr u = new Template.UnaryExpr();
                u.Op = "!"; u.Operand = ParseUnary();
                return u;
            }
            SkipBlanks();
            if (Peek() == '-' && char.IsDigit(Peek(1)))
            {
                pos++;
                Template.UnaryExpr u = new Template.UnaryExpr();
                u.Op = "-"; u.Operand = ParsePrimary();
                return u;
            }
            return ParsePrimary();
        }

        private Template.Expr ParsePrimary()
        {
            SkipBlanks();
            char c = Peek();
            if (c == '(')
            {
                pos++;
                Template.Expr inner = ParseExpr();
                ExpectClose();
                return inner;
            }
            if (c == '$')
            {
                pos++;
                if (Peek() == '!') pos++;
                bool braced = Peek() == '{';
                if (braced) pos++;
                Template.ChainExpr chain = ParseChain();
                if (braced) { if (Peek() != '}') throw Error("Expected }"); pos++; }
                return chain;
            }
            if (c == '"' || c == '\'')
            {
                pos++;
                int start = pos;
                while (pos < text.Length && text[pos] != c) pos++;
                if (pos >= text.Length) throw Error("Unclosed string");
                string s = text.Substring(start, pos - start);
                pos++;
                if (c == '"' && s.IndexOf('$') >= 0)
                {
                    Template.InterpolatedExpr ie = new Template.InterpolatedExpr();
                    ie.Parts = new Parser(s, name).ParseBlock(false);
                    return ie;
                }
                Template.LiteralExpr lit = new Template.LiteralExpr();
                lit.Value = s;
                return lit;
            }
            if (c == '[')
            {
                pos++;
                Template.ListExpr list = new Template.ListExpr();
                SkipBlanks();
                if (Peek() != ']')
                {
                    list.Items.Add(ParseExpr());
                    SkipBlanks();
                    if (Peek() == '.' && Peek(1) == '.')
                    {
                        pos += 2;
                        list.RangeEnd = ParseExpr();
                    }
                    else
                    {
                        while (Peek() == ',') { pos++; list.Items.Add(ParseExpr()); SkipBlanks(); }
                    }
                }
                SkipBlanks();
                if (Peek() != ']') throw Error("Expected ]");
                pos++;
                return list;
            }
            if (char.IsDigit(c))
            {
                int start = pos;
                while (char.IsDigit(Peek())) pos++;
                bool isDecimal = Peek() == '.' && char.IsDigit(Peek(1));
                if (isDecimal) { pos++; while (char.IsDigit(Peek())) pos++; }
                string num = text.Substring(start, pos - start);
                Template.LiteralExpr lit = new Template.LiteralExpr();
                if (isDecimal) lit.Value = decimal.Parse(num, CultureInfo.InvariantCulture);
                else lit.Value = int.Parse(num, CultureInfo.InvariantCulture);
                return lit;
            }
            if (IsIdentStart(c))
            {
                string word = ReadIdent();
                Template.LiteralExpr lit = new Template.LiteralExpr();
                if (word == "true") lit.Value = true;
                else if (word == "false") lit.Value = false;
                else if (word == "null") lit.Value = null;
                else throw Error("Unexpected word '" + word + "'");
                return lit;
            }
            throw Error("Unexpected '" + c + "'");
        }
    }
}
