using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ARNetToC
{
	/// <summary>
	/// Qualifications and assignments: the AR qualification text parsed into the qualifier struct
	/// and formatted back, qualifiers evaluated against entries, qualifiers and assignments encoded
	/// to and decoded from strings (see <see cref="Tokens"/>), an encoded assignment given as text.
	/// </summary>
	internal static class Qualifier
	{
		private static readonly string[] Ops = { "", "=", ">", ">=", "<", "<=", "!=", "LIKE" };

		#region Parsing

		/// <summary>
		/// The qualifier of a qualification text ({ 0u, null } for null or blank text): 'X' is a field
		/// of form (tag 1), $X$ a field of local (tag 99; only when local is given, i.e. set-if).
		/// ERROR 1587 for malformed text, 314 for an unknown field.
		/// </summary>
		public static object[] Parse(string text, FormDef form, FormDef local)
		{
			if (string.IsNullOrWhiteSpace(text))
			{
				return new object[] { 0u, null };
			}
			return new Parser(text, form, local).Run();
		}

		private sealed class Token
		{
			public string Kind;
			public string Text;
			public int Pos;
		}

		private sealed class Parser
		{
			private static readonly Regex NumberPattern = new Regex(@"\G-?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?", RegexOptions.CultureInvariant);
			private readonly FormDef _form;
			private readonly FormDef _local;
			private readonly List<Token> _tokens = new List<Token>();
			private int _next;

			public Parser(string text, FormDef form, FormDef local)
			{
				_form = form;
				_local = local;
				Lex(text);
			}

			public object[] Run()
			{
				object[] q = Or();
				if (Peek.Kind != "end")
				{
					throw Error(Peek, "unexpected " + Peek.Text);
				}
				return q;
			}

			private Token Peek
			{
				get { return _tokens[_next]; }
			}

			private Token Next()
			{
				return _tokens[_next++];
			}

			private object[] Or()
			{
				object[] left = And();
				while (Peek.Kind == "or")
				{
					Next();
					left = new object[] { 2u, new object[] { left, And() } };
				}
				return left;
			}

			private object[] And()
			{
				object[] left = Not();
				while (Peek.Kind == "and")
				{
					Next();
					left = new object[] { 1u, new object[] { left, Not() } };
				}
				return left;
			}

			private object[] Not()
			{
				if (Peek.Kind == "not")
				{
					Next();
					return new object[] { 3u, Not() };
				}
				return Primary();
			}

			private object[] Primary()
			{
				if (Peek.Kind == "(")
				{
					Next();
					object[] q = Or();
					if (Peek.Kind != ")")
					{
						throw Error(Peek, "expected ) instead of " + Peek.Text);
					}
					Next();
					return q;
				}
				Token leftToken = Peek;
				object[] left = Operand();
				Token op = Next();
				if (op.Kind != "op")
				{
					throw Error(op, "expected a relational operator instead of " + op.Text);
				}
				Token rightToken = Peek;
				object[] right = Operand();
				uint rel = (uint)Array.IndexOf(Ops, op.Text);
				if (rel != 7)
				{
					right = EnumValue(left, right, rightToken);
					left = EnumValue(right, left, leftToken);
				}
				return new object[] { 4u, new object[] { rel, left, right } };
			}

			private object[] Operand()
			{
				Token t = Next();
				uint code;
				switch (t.Kind)
				{
					case "field":
						return new object[] { 1u, _form.Field(t.Text).Id };
					case "current":
						if (Values.TryKeyword(t.Text, out code) && code != 0)
						{
							return new object[] { 2u, code == 42 ? new object[] { 0u, null } : new object[] { 1u, code } };
						}
						if (_local == null)
						{
							throw Error(t, "unknown keyword $" + t.Text + "$");
						}
						return new object[] { 99u, _local.Field(t.Text).Id };
					case "string":
						return new object[] { 2u, new object[] { 4u, t.Text } };
					case "number":
						long whole;
						if (long.TryParse(t.Text, NumberStyles.AllowLeadingSign, Values.Invariant, out whole) && whole >= int.MinValue && whole <= int.MaxValue)
						{
							return new object[] { 2u, new object[] { 2u, (int)whole } };
						}
						return new object[] { 2u, new object[] { 3u, double.Parse(t.Text, NumberStyles.Float, Values.Invariant) } };
					default:
						throw Error(t, "expected a field or a value instead of " + t.Text);
				}
			}

			/// <summary>
			/// A string compared with an enum field becomes the index of that name.
			/// </summary>
			private object[] EnumValue(object[] other, object[] operand, Token token)
			{
				FieldDef field = FieldOf(other, _form, _local);
				object[] value = Convert.ToUInt32(operand[0]) == 2 ? (object[])operand[1] : null;
				if (field == null || field.DataType != 6 || value == null || Convert.ToUInt32(value[0]) != 4)
				{
					return operand;
				}
				int index = Array.IndexOf(field.EnumNames, (string)value[1]);
				if (index < 0)
				{
					throw Error(token, "\"" + value[1] + "\" is not a value of '" + field.Name + "'");
				}
				return new object[] { 2u, new object[] { 6u, (uint)index } };
			}

			private static ARError Error(Token t, string what)
			{
				return new ARError(ARError.Syntax, what + " at position " + (t.Pos + 1));
			}

			private void Lex(string s)
			{
				int p = 0;
				while (true)
				{
					while (p < s.Length && char.IsWhiteSpace(s[p]))
					{
						p++;
					}
					int start = p;
					if (p >= s.Length)
					{
						Add("end", "end of text", p);
						return;
					}
					char ch = s[p];
					char next = p + 1 < s.Length ? s[p + 1] : '\0';
					Match number = NumberPattern.Match(s, p);
					if (ch == '\'' || ch == '"')
					{
						Add(ch == '"' ? "string" : "field", Quoted(s, ref p), start);
					}
					else if (ch == '$')
					{
						int end = s.IndexOf('$', p + 1);
						if (end < 0)
						{
							throw Error(new Token { Pos = p }, "unterminated $");
						}
						Add("current", s.Substring(p + 1, end - p - 1), start);
						p = end + 1;
					}
					else if (number.Success)
					{
						Add("number", number.Value, start);
						p += number.Length;
					}
					else if (ch == '(' || ch == ')')
					{
						Add(ch.ToString(), ch.ToString(), start);
						p++;
					}
					else if (ch == '=' || ch == '<' || ch == '>' || (ch == '!' && next == '='))
					{
						string op = next == '=' && ch != '=' ? ch + "=" : ch.ToString();
						Add("op", op, start);
						p += op.Length;
					}
					else if (ch == '!' || (ch == '&' && next == '&') || (ch == '|' && next == '|'))
					{
						Add(ch == '!' ? "not" : ch == '&' ? "and" : "or", ch == '!' ? "!" : new string(ch, 2), start);
						p += ch == '!' ? 1 : 2;
					}
					else if (char.IsLetter(ch))
					{
						while (p < s.Length && char.IsLetter(s[p]))
						{
							p++;
						}
						string word = s.Substring(start, p - start);
						switch (word.ToUpperInvariant())
						{
							case "AND": Add("and", word, start); break;
							case "OR": Add("or", word, start); break;
							case "NOT": Add("not", word, start); break;
							case "LIKE": Add("op", "LIKE", start); break;
							default: throw Error(new Token { Pos = start }, "unexpected " + word);
						}
					}
					else
					{
						throw Error(new Token { Pos = start }, "unexpected " + ch);
					}
				}
			}

			/// <summary>
			/// The text between the quote at p and its closing quote (a doubled quote stands for one).
			/// </summary>
			private static string Quoted(string s, ref int p)
			{
				char quote = s[p];
				StringBuilder b = new StringBuilder();
				for (int i = p + 1; i < s.Length; i++)
				{
					if (s[i] != quote)
					{
						b.Append(s[i]);
					}
					else if (i + 1 < s.Length && s[i + 1] == quote)
					{
						b.Append(quote);
						i++;
					}
					else
					{
						p = i + 1;
						return b.ToString();
					}
				}
				throw Error(new Token { Pos = p }, "unterminated " + quote);
			}

			private void Add(string kind, string text, int pos)
			{
				_tokens.Add(new Token { Kind = kind, Text = text, Pos = pos });
			}
		}

		private static FieldDef FieldOf(object[] operand, FormDef form, FormDef local)
		{
			switch (Convert.ToUInt32(operand[0]))
			{
				case 1: return form.FindField(Convert.ToUInt32(operand[1]));
				case 99: return local == null ? null : local.FindField(Convert.ToUInt32(operand[1]));
				default: return null;
			}
		}

		#endregion

		#region Formatting

		/// <summary>
		/// The text of a qualifier ("" for none): 'Field Name' for tag 1, $Field Name$ for tag 99
		/// (a field of local, set-if only), values as <see cref="FormatValue"/> gives them; a
		/// sub-expression is parenthesised where precedence (NOT > AND > OR, left to right) needs it.
		/// </summary>
		public static string Format(object[] q, FormDef form, FormDef local)
		{
			return q == null || Convert.ToUInt32(q[0]) == 0 ? "" : FormatPart(q, form, local);
		}

		private static int Precedence(object[] q)
		{
			switch (Convert.ToUInt32(q[0]))
			{
				case 1: return 2;
				case 2: return 1;
				case 3: return 3;
				default: return 4;
			}
		}

		private static string FormatPart(object[] q, FormDef form, FormDef local)
		{
			uint op = Convert.ToUInt32(q[0]);
			switch (op)
			{
				case 1:
				case 2:
					object[] pair = (object[])q[1];
					return Wrap((object[])pair[0], Precedence(q), false, form, local) + (op == 1 ? " AND " : " OR ") + Wrap((object[])pair[1], Precedence(q), true, form, local);
				case 3:
					return "NOT " + Wrap((object[])q[1], 3, false, form, local);
				case 4:
					object[] rel = (object[])q[1];
					uint code = Convert.ToUInt32(rel[0]);
					if (code < 1 || code > 7)
					{
						throw new ArgumentException("relational operator " + code);
					}
					return FormatOperand((object[])rel[1], (object[])rel[2], form, local) + " " + Ops[code] + " " + FormatOperand((object[])rel[2], (object[])rel[1], form, local);
				default:
					throw new ArgumentException("qualifier operation " + op);
			}
		}

		private static string Wrap(object[] q, int outer, bool right, FormDef form, FormDef local)
		{
			string text = FormatPart(q, form, local);
			int inner = Precedence(q);
			return inner < outer || (right && inner == outer && inner < 3) ? "(" + text + ")" : text;
		}

		private static string FormatOperand(object[] operand, object[] other, FormDef form, FormDef local)
		{
			uint tag = Convert.ToUInt32(operand[0]);
			uint id = tag == 2 ? 0u : Convert.ToUInt32(operand[1]);
			switch (tag)
			{
				case 1:
					return "'" + form.Field(id).Name.Replace("'", "''") + "'";
				case 99:
					if (local == null)
					{
						throw new ARError(ARError.Syntax, "a field of the current form ($" + id + "$) outside a set-if qualification");
					}
					return "$" + local.Field(id).Name + "$";
				case 2:
					FieldDef field = FieldOf(other, form, local);
					return FormatValue((object[])operand[1], field != null && field.DataType == 6 ? field : null);
				default:
					throw new ArgumentException("operand tag " + operand[0]);
			}
		}

		/// <summary>
		/// A value as qualification text: $NULL$, $KEYWORD$, "text" (a quote doubled), numbers
		/// invariant (a real always with a point or exponent), an enum value as the quoted name when
		/// enumField is given, else as its number; a currency as its amount.
		/// </summary>
		public static string FormatValue(object[] value, FieldDef enumField)
		{
			uint type = value == null ? 0u : Convert.ToUInt32(value[0]);
			object v = value == null ? null : value[1];
			if (type == 0 || v == null)
			{
				return "$NULL$";
			}
			switch (type)
			{
				case 3:
					string real = Convert.ToDouble(v).ToString("R", Values.Invariant);
					return real.IndexOfAny(new[] { '.', 'E', 'N', 'I' }) < 0 ? real + ".0" : real;
				case 4:
				case 5:
					return "\"" + ((string)v).Replace("\"", "\"\"") + "\"";
				case 6:
					uint index = Convert.ToUInt32(v);
					return enumField != null && index < enumField.EnumNames.Length ? "\"" + enumField.EnumNames[index].Replace("\"", "\"\"") + "\"" : index.ToString(Values.Invariant);
				case 1:
					return "$" + Values.KeywordName(Convert.ToUInt32(v)) + "$";
				case 2:
				case 7:
				case 8:
				case 10:
				case 13:
				case 14:
					return Convert.ToString(v, Values.Invariant);
				case 12:
					return (string)((object[])v)[0];
				default:
					throw new ARError(ARError.BadType, "data type " + type);
			}
		}

		#endregion

		#region Evaluation

		/// <summary>
		/// ERROR 314 when the qualifier names a field the form lacks, 1587 for a field of the
		/// current form (tag 99), which a list query cannot evaluate.
		/// </summary>
		public static void Check(FormDef form, object[] q)
		{
			uint op = q == null ? 0u : Convert.ToUInt32(q[0]);
			if (op == 1 || op == 2)
			{
				Check(form, (object[])((object[])q[1])[0]);
				Check(form, (object[])((object[])q[1])[1]);
			}
			else if (op == 3)
			{
				Check(form, (object[])q[1]);
			}
			else if (op == 4)
			{
				for (int i = 1; i <= 2; i++)
				{
					object[] operand = (object[])((object[])q[1])[i];
					uint tag = Convert.ToUInt32(operand[0]);
					if (tag == 1)
					{
						form.Field(Convert.ToUInt32(operand[1]));
					}
					else if (tag == 99)
					{
						throw new ARError(ARError.Syntax, "a field of the current form ($" + operand[1] + "$) in a query");
					}
				}
			}
		}

		/// <summary>
		/// Whether the entry meets the qualifier (null or NONE: every entry). NULL equals only NULL;
		/// other comparisons with NULL are false; LIKE matches the text with % and _ wildcards, case
		/// sensitive; see <see cref="Compare"/>.
		/// </summary>
		public static bool Matches(Ctx c, FormDef form, object[] q, Entry entry)
		{
			uint op = q == null ? 0u : Convert.ToUInt32(q[0]);
			switch (op)
			{
				case 0:
					return true;
				case 1:
					return Matches(c, form, (object[])((object[])q[1])[0], entry) && Matches(c, form, (object[])((object[])q[1])[1], entry);
				case 2:
					return Matches(c, form, (object[])((object[])q[1])[0], entry) || Matches(c, form, (object[])((object[])q[1])[1], entry);
				case 3:
					return !Matches(c, form, (object[])q[1], entry);
				case 4:
					object[] rel = (object[])q[1];
					uint code = Convert.ToUInt32(rel[0]);
					Val left = OperandValue(c, form, (object[])rel[1], entry);
					Val right = OperandValue(c, form, (object[])rel[2], entry);
					if (left.Value == null || right.Value == null)
					{
						bool both = left.Value == null && right.Value == null;
						return code == 1 ? both : code == 6 && !both;
					}
					if (code == 7)
					{
						return Like(left.Text, right.Text);
					}
					int order = Compare(left, right);
					switch (code)
					{
						case 1: return order == 0;
						case 2: return order > 0;
						case 3: return order >= 0;
						case 4: return order < 0;
						case 5: return order <= 0;
						case 6: return order != 0;
						default: throw new ArgumentException("relational operator " + code);
					}
				default:
					throw new ArgumentException("qualifier operation " + op);
			}
		}

		private static Val OperandValue(Ctx c, FormDef form, object[] operand, Entry entry)
		{
			if (Convert.ToUInt32(operand[0]) == 1)
			{
				return Entries.ValueOf(form, form.Field(Convert.ToUInt32(operand[1])), entry);
			}
			object[] value = (object[])operand[1];
			if (value != null && Convert.ToUInt32(value[0]) == 1)
			{
				value = Values.Keyword(c, Convert.ToUInt32(value[1]));
			}
			return value == null ? new Val(0, null, null) : new Val(Convert.ToUInt32(value[0]), value[1], null);
		}

		private static bool Like(string text, string pattern)
		{
			StringBuilder regex = new StringBuilder("^");
			foreach (char ch in pattern)
			{
				regex.Append(ch == '%' ? ".*" : ch == '_' ? "." : Regex.Escape(ch.ToString()));
			}
			return Regex.IsMatch(text, regex.Append('$').ToString(), RegexOptions.Singleline | RegexOptions.CultureInvariant);
		}

		private static bool IsNumber(uint type)
		{
			return type == 2 || type == 3 || type == 6 || type == 7 || type == 8 || type == 10 || type == 12 || type == 13 || type == 14;
		}

		/// <summary>
		/// Compares two non-null values: numbers (integer, real, enum, time, decimal, currency, date,
		/// time of day) by value; texts ordinally; a number and a text by value when the text reads
		/// as a number, else by the number's text (an enum value's text is its name).
		/// </summary>
		public static int Compare(Val a, Val b)
		{
			decimal ignored;
			bool numbers = IsNumber(a.Type) && IsNumber(b.Type);
			if (!numbers && (IsNumber(a.Type) || IsNumber(b.Type)))
			{
				Val text = IsNumber(a.Type) ? b : a;
				numbers = Values.TryNumber(text.Type, text.Value, out ignored);
			}
			if (!numbers)
			{
				return string.CompareOrdinal(a.Text, b.Text);
			}
			if (a.Type == 3 || b.Type == 3)
			{
				return a.Double.CompareTo(b.Double);
			}
			decimal x, y;
			Values.TryNumber(a.Type, a.Value, out x);
			Values.TryNumber(b.Type, b.Value, out y);
			return x.CompareTo(y);
		}

		/// <summary>
		/// Sort order: NULL first, then <see cref="Compare"/>.
		/// </summary>
		public static int Order(Val a, Val b)
		{
			if (a.Value == null || b.Value == null)
			{
				return (a.Value == null ? 0 : 1) - (b.Value == null ? 0 : 1);
			}
			return Compare(a, b);
		}

		#endregion

		#region Encoding

		/// <summary>
		/// A qualifier as a string, prefix notation in <see cref="Tokens"/>: NONE "0"; AND / OR
		/// "1 left right" / "2 left right"; NOT "3 q"; REL_OP "4 relOp left right"; an operand
		/// "1 fieldId", "99 fieldId" or "2 value"; a value see <see cref="PutValue"/>.
		/// </summary>
		public static string Encode(object[] q)
		{
			Tokens t = new Tokens();
			PutQualifier(t, q);
			return t.ToString();
		}

		public static object[] Decode(string encoded)
		{
			Tokens t = new Tokens(encoded);
			object[] q = GetQualifier(t);
			t.End();
			return q;
		}

		private static void PutQualifier(Tokens t, object[] q)
		{
			uint op = q == null ? 0u : Convert.ToUInt32(q[0]);
			t.Put(op);
			switch (op)
			{
				case 0:
					break;
				case 1:
				case 2:
					PutQualifier(t, (object[])((object[])q[1])[0]);
					PutQualifier(t, (object[])((object[])q[1])[1]);
					break;
				case 3:
					PutQualifier(t, (object[])q[1]);
					break;
				case 4:
					object[] rel = (object[])q[1];
					t.Put(Convert.ToUInt32(rel[0]));
					for (int i = 1; i <= 2; i++)
					{
						object[] operand = (object[])rel[i];
						uint tag = Convert.ToUInt32(operand[0]);
						t.Put(tag);
						if (tag == 2)
						{
							PutValue(t, (object[])operand[1]);
						}
						else
						{
							t.Put(Convert.ToUInt32(operand[1]));
						}
					}
					break;
				default:
					throw new ArgumentException("qualifier operation " + op);
			}
		}

		private static object[] GetQualifier(Tokens t)
		{
			uint op = t.UInt();
			switch (op)
			{
				case 0:
					return new object[] { 0u, null };
				case 1:
				case 2:
					object[] left = GetQualifier(t);
					return new object[] { op, new object[] { left, GetQualifier(t) } };
				case 3:
					return new object[] { 3u, GetQualifier(t) };
				case 4:
					uint rel = t.UInt();
					object[] operands = new object[2];
					for (int i = 0; i < 2; i++)
					{
						uint tag = t.UInt();
						if (tag != 1 && tag != 2 && tag != 99)
						{
							throw t.Error();
						}
						operands[i] = new object[] { tag, tag == 2 ? (object)GetValue(t) : t.UInt() };
					}
					return new object[] { 4u, new object[] { rel, operands[0], operands[1] } };
				default:
					throw t.Error();
			}
		}

		/// <summary>
		/// A value: its data type, then 0 nothing; 1 keyword, 6 enum, 7 time, 8 bitmask an unsigned
		/// number; 2 integer, 13 date, 14 time of day a number; 3 real in round-trip form; 4 char,
		/// 5 diary, 10 decimal a string; 12 currency value, code, conversionDate, the count of
		/// functional currencies and each one's value and code. Other types: ERROR 1581.
		/// </summary>
		private static void PutValue(Tokens t, object[] value)
		{
			uint type = value == null ? 0u : Convert.ToUInt32(value[0]);
			object v = value == null ? null : value[1];
			t.Put(type);
			switch (type)
			{
				case 0:
					break;
				case 1:
				case 6:
				case 7:
				case 8:
					t.Put(Convert.ToUInt32(v));
					break;
				case 2:
				case 13:
				case 14:
					t.Put(Convert.ToInt32(v));
					break;
				case 3:
					t.Put(Convert.ToDouble(v));
					break;
				case 4:
				case 5:
				case 10:
					t.PutString((string)v);
					break;
				case 12:
					object[] currency = (object[])v;
					object[] funcs = (object[])currency[3] ?? new object[0];
					t.PutString((string)currency[0]);
					t.PutString((string)currency[1]);
					t.Put(Convert.ToUInt32(currency[2]));
					t.Put(funcs.Length);
					foreach (object[] func in funcs)
					{
						t.PutString((string)func[0]);
						t.PutString((string)func[1]);
					}
					break;
				default:
					throw new ARError(ARError.BadEncoding, "data type " + type + " cannot be encoded");
			}
		}

		private static object[] GetValue(Tokens t)
		{
			uint type = t.UInt();
			switch (type)
			{
				case 0:
					return new object[] { 0u, null };
				case 1:
				case 6:
				case 7:
				case 8:
					return new object[] { type, t.UInt() };
				case 2:
				case 13:
				case 14:
					return new object[] { type, t.Int() };
				case 3:
					return new object[] { type, t.Double() };
				case 4:
				case 5:
				case 10:
					return new object[] { type, t.String() };
				case 12:
					string amount = t.String();
					string code = t.String();
					uint date = t.UInt();
					object[] funcs = new object[t.Int()];
					for (int i = 0; i < funcs.Length; i++)
					{
						string funcAmount = t.String();
						funcs[i] = new object[] { funcAmount, t.String() };
					}
					return new object[] { type, new object[] { amount, code, date, funcs } };
				default:
					throw t.Error();
			}
		}

		/// <summary>
		/// An ARAssignStruct as a string: "0" none; "1 value" (see <see cref="PutValue"/>);
		/// "2 server form fieldId" for a field. Other assignment types: ERROR 1582.
		/// </summary>
		public static string EncodeAssignment(object[] assign)
		{
			Tokens t = new Tokens();
			uint type = assign == null ? 0u : Convert.ToUInt32(assign[0]);
			t.Put(type);
			if (type == 1)
			{
				PutValue(t, (object[])assign[1]);
			}
			else if (type == 2)
			{
				// { server, form, qualifier, tag (1 AR_FIELD), fieldId, noMatchOption, multiMatchOption }
				object[] field = (object[])assign[1];
				if (Convert.ToUInt32(field[3]) != 1)
				{
					throw new ARError(ARError.BadAssign, "field tag " + field[3]);
				}
				t.PutString((string)field[0]);
				t.PutString((string)field[1]);
				t.Put(Convert.ToUInt32(field[4]));
			}
			else if (type != 0)
			{
				throw new ARError(ARError.BadAssign, type.ToString());
			}
			return t.ToString();
		}

		/// <summary>
		/// The text of an encoded assignment to a field of remoteForm: a value as in qualifications
		/// (an enum value as the quoted name when the assigned field is an enum); a field as $Name$
		/// when its form is localForm, else as 'Name' (resolved on its form); none as "".
		/// </summary>
		public static string FormatAssignment(ServerDef server, string remoteForm, uint fieldId, string localForm, string encoded)
		{
			FieldDef target = server.Form(remoteForm).Field(fieldId);
			Tokens t = new Tokens(encoded);
			uint type = t.UInt();
			string text;
			switch (type)
			{
				case 0:
					text = "";
					break;
				case 1:
					text = FormatValue(GetValue(t), target.DataType == 6 ? target : null);
					break;
				case 2:
					t.String();
					string form = t.String();
					uint id = t.UInt();
					text = string.Equals(form, localForm, StringComparison.OrdinalIgnoreCase)
						? "$" + server.Form(localForm).Field(id).Name + "$"
						: "'" + server.Form(form).Field(id).Name.Replace("'", "''") + "'";
					break;
				default:
					throw new ARError(ARError.BadAssign, type.ToString());
			}
			t.End();
			return text;
		}

		#endregion
	}

	/// <summary>
	/// A value with its data type and, when it comes from an entry, its field.
	/// </summary>
	internal sealed class Val
	{
		public readonly uint Type;
		public readonly object Value;
		public readonly FieldDef Field;

		public Val(uint type, object value, FieldDef field)
		{
			Type = type;
			Value = value;
			Field = field;
		}

		public string Text
		{
			get { return Values.Text(Type, Value, Field); }
		}

		public double Double
		{
			get
			{
				decimal d;
				return Type == 3 ? Convert.ToDouble(Value) : Values.TryNumber(Type, Value, out d) ? (double)d : double.NaN;
			}
		}
	}

	/// <summary>
	/// The stand-in's string encoding (encoded qualifiers, assignments and alert messages): tokens
	/// separated by one space; numbers invariant (reals in round-trip form); a string in double
	/// quotes with a quote inside doubled, a null string as ~. Reading past a malformed token gives
	/// ERROR 1581.
	/// </summary>
	internal sealed class Tokens
	{
		private readonly StringBuilder _out = new StringBuilder();
		private readonly string _in;
		private int _pos;

		public Tokens()
		{
		}

		public Tokens(string encoded)
		{
			_in = encoded ?? "";
		}

		public void Put(object number)
		{
			if (_out.Length > 0)
			{
				_out.Append(' ');
			}
			_out.Append(number is double ? ((double)number).ToString("R", Values.Invariant) : Convert.ToString(number, Values.Invariant));
		}

		public void PutString(string s)
		{
			Put(s == null ? "~" : "\"" + s.Replace("\"", "\"\"") + "\"");
		}

		public override string ToString()
		{
			return _out.ToString();
		}

		public ARError Error()
		{
			return new ARError(ARError.BadEncoding, "position " + (_pos + 1));
		}

		/// <summary>
		/// The next unquoted token.
		/// </summary>
		public string Raw()
		{
			Skip();
			int start = _pos;
			while (_pos < _in.Length && _in[_pos] != ' ')
			{
				_pos++;
			}
			if (start == _pos)
			{
				throw Error();
			}
			return _in.Substring(start, _pos - start);
		}

		public uint UInt()
		{
			uint n;
			int start = _pos;
			if (!uint.TryParse(Raw(), NumberStyles.None, Values.Invariant, out n))
			{
				_pos = start;
				throw Error();
			}
			return n;
		}

		public int Int()
		{
			int n;
			int start = _pos;
			if (!int.TryParse(Raw(), NumberStyles.AllowLeadingSign, Values.Invariant, out n))
			{
				_pos = start;
				throw Error();
			}
			return n;
		}

		public double Double()
		{
			double d;
			int start = _pos;
			if (!double.TryParse(Raw(), NumberStyles.Float, Values.Invariant, out d))
			{
				_pos = start;
				throw Error();
			}
			return d;
		}

		public string String()
		{
			Skip();
			if (_pos < _in.Length && _in[_pos] == '~')
			{
				if (Raw() != "~")
				{
					throw Error();
				}
				return null;
			}
			if (_pos >= _in.Length || _in[_pos] != '"')
			{
				throw Error();
			}
			StringBuilder b = new StringBuilder();
			for (int i = _pos + 1; i < _in.Length; i++)
			{
				if (_in[i] != '"')
				{
					b.Append(_in[i]);
				}
				else if (i + 1 < _in.Length && _in[i + 1] == '"')
				{
					b.Append('"');
					i++;
				}
				else
				{
					_pos = i + 1;
					if (_pos < _in.Length && _in[_pos] != ' ')
					{
						throw Error();
					}
					return b.ToString();
				}
			}
			throw Error();
		}

		/// <summary>
		/// ERROR 1581 unless every token was read.
		/// </summary>
		public void End()
		{
			Skip();
			if (_pos < _in.Length)
			{
				throw Error();
			}
		}

		private void Skip()
		{
			if (_pos < _in.Length && _in[_pos] == ' ' && _pos > 0)
			{
				_pos++;
			}
		}
	}
}
