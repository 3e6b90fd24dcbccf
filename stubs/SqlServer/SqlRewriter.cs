// Stand-in for SQL Server: a small ADO.NET provider that hands every statement to SQLite
// (Mono.Data.Sqlite). SqlRewriter changes only the SQL Server forms that LINQ to SQL writes
// and SQLite lacks; every other statement goes to SQLite as it is:
//   SELECT [DISTINCT] TOP (n) ...           ->  SELECT [DISTINCT] ... LIMIT n
//   INSERT ...  SELECT CONVERT(Int,SCOPE_IDENTITY()) AS [value]
//                                           ->  INSERT ... ;SELECT last_insert_rowid() AS [value]
using System;
using System.Collections.Generic;
using System.Text;

namespace Obtatia.Stubs.SqlServer
{
	/// <summary>Rewrites the SQL Server forms SQLite lacks.</summary>
	public static class SqlRewriter
	{
		private enum Kind
		{
			Word,      // keyword, identifier, number, @parameter
			Open,      // (
			Close,     // )
			Semicolon, // ;
			Quoted,    // 'string', [identifier], "identifier", comment
			Other,     // any other character
		}

		private struct Token
		{
			public Kind Kind;
			public int Start;
			public int End;
		}

		public static string Rewrite(string sql)
		{
			if (string.IsNullOrEmpty(sql))
				return sql;
			if (sql.IndexOf("TOP", StringComparison.OrdinalIgnoreCase) >= 0)
				sql = RewriteTop(sql);
			if (sql.IndexOf("SCOPE_IDENTITY", StringComparison.OrdinalIgnoreCase) >= 0)
				sql = RewriteScopeIdentity(sql);
			return sql;
		}

		/// <summary>
		/// <c>SELECT [DISTINCT] TOP (n) rest</c> becomes <c>SELECT [DISTINCT] rest LIMIT n</c>, the
		/// LIMIT placed at the end of that SELECT (before the parenthesis that closes its subquery,
		/// before a <c>;</c>, or at the end of the text).
		/// </summary>
		private static string RewriteTop(string sql)
		{
			for (int guard = 0; guard < 1000; guard++)
			{
				List<Token> tokens = Tokenize(sql);
				int top = FindTop(sql, tokens);
				if (top < 0)
					return sql;

				// The TOP argument: "(expression)" or a bare number/parameter.
				int next = top + 1;
				string limit;
				if (tokens[next].Kind == Kind.Open)
				{
					int close = MatchingClose(tokens, next);
					if (close < 0)
						return sql;
					limit = sql.Substring(tokens[next].End, tokens[close].Start - tokens[next].End).Trim();
					next = close + 1;
				}
				else
				{
					limit = Text(sql, tokens[next]);
					next = next + 1;
				}

				// The end of this SELECT: the ")" closing its group, a ";" or the end of the text.
				int end = sql.Length;
				int depth = 0;
				for (int i = next; i < tokens.Count; i++)
				{
					Kind kind = tokens[i].Kind;
					if (kind == Kind.Open)
						depth++;
					else if (kind == Kind.Close && depth-- == 0)
					{
						end = tokens[i].Start;
						break;
					}
					else if (kind == Kind.Semicolon && depth == 0)
					{
						end = tokens[i].Start;
						break;
					}
				}

				int restStart = next < tokens.Count ? tokens[next].Start : sql.Length;
				while (end > restStart && char.IsWhiteSpace(sql[end - 1]))
					end--;

				StringBuilder sb = new StringBuilder(sql.Length + 16);
				sb.Append(sql, 0, tokens[top].Start);
				sb.Append(sql, restStart, end - restStart);
				sb.Append(" LIMIT ").Append(limit);
				sb.Append(sql, end, sql.Length - end);
				sql = sb.ToString();
			}
			return sql;
		}

		/// <summary>Index of the TOP token of the first <c>SELECT [DISTINCT] TOP x</c>, or -1.</summary>
		private static int FindTop(string sql, List<Token> tokens)
		{
			for (int i = 0; i < tokens.Count; i++)
			{
				if (!IsWord(sql, tokens[i], "SELECT"))
					continue;
				int j = i + 1;
				if (j < tokens.Count && IsWord(sql, tokens[j], "DISTINCT"))
					j++;
				if (j + 1 < tokens.Count && IsWord(sql, tokens[j], "TOP")
					&& (tokens[j + 1].Kind == Kind.Open || tokens[j + 1].Kind == Kind.Word)
					&& !FollowedByPercent(sql, tokens, j + 1))
					return j;
			}
			return -1;
		}

		private static bool FollowedByPercent(string sql, List<Token> tokens, int argument)
		{
			int after = tokens[argument].Kind == Kind.Open ? MatchingClose(tokens, argument) + 1 : argument + 1;
			return after > 0 && after < tokens.Count && IsWord(sql, tokens[after], "PERCENT");
		}

		/// <summary>
		/// <c>CONVERT(type,SCOPE_IDENTITY())</c> and <c>SCOPE_IDENTITY()</c> become
		/// <c>last_insert_rowid()</c>; in an INSERT batch the SELECT that follows the INSERT is
		/// set apart with <c>;</c> (SQL Server's batch needs none, SQLite's does).
		/// </summary>
		private static string RewriteScopeIdentity(string sql)
		{
			List<Token> tokens = Tokenize(sql);
			StringBuilder sb = new StringBuilder(sql.Length);
			int copied = 0;
			bool replaced = false;
			for (int i = 0; i < tokens.Count; i++)
			{
				int last = -1;
				if (IsWord(sql, tokens[i], "CONVERT") && i + 7 < tokens.Count
					&& tokens[i + 1].Kind == Kind.Open
					&& tokens[i + 2].Kind == Kind.Word
					&& IsChar(sql, tokens[i + 3], ',')
					&& IsScopeIdentity(sql, tokens, i + 4)
					&& tokens[i + 7].Kind == Kind.Close)
					last = i + 7;
				else if (IsScopeIdentity(sql, tokens, i))
					last = i + 2;
				if (last < 0)
					continue;
				sb.Append(sql, copied, tokens[i].Start - copied);
				sb.Append("last_insert_rowid()");
				copied = tokens[last].End;
				i = last;
				replaced = true;
			}
			if (!replaced)
				return sql;
			sb.Append(sql, copied, sql.Length - copied);
			sql = sb.ToString();

			// INSERT ... <newline> SELECT ...  ->  INSERT ... ;SELECT ...
			tokens = Tokenize(sql);
			if (tokens.Count == 0 || !IsWord(sql, tokens[0], "INSERT"))
				return sql;
			int depth = 0;
			for (int i = 1; i < tokens.Count; i++)
			{
				Kind kind = tokens[i].Kind;
				if (kind == Kind.Open)
					depth++;
				else if (kind == Kind.Close)
					depth--;
				else if (kind == Kind.Semicolon && depth == 0)
					return sql;
				else if (depth == 0 && IsWord(sql, tokens[i], "SELECT"))
					return sql.Substring(0, tokens[i].Start) + ";" + sql.Substring(tokens[i].Start);
			}
			return sql;
		}

		private static bool IsScopeIdentity(string sql, List<Token> tokens, int i)
		{
			return i + 2 < tokens.Count
				&& IsWord(sql, tokens[i], "SCOPE_IDENTITY")
				&& tokens[i + 1].Kind == Kind.Open
				&& tokens[i + 2].Kind == Kind.Close;
		}

		private static int MatchingClose(List<Token> tokens, int open)
		{
			int depth = 0;
			for (int i = open; i < tokens.Count; i++)
			{
				if (tokens[i].Kind == Kind.Open)
					depth++;
				else if (tokens[i].Kind == Kind.Close && --depth == 0)
					return i;
			}
			return -1;
		}

		private static string Text(string sql, Token token)
		{
			return sql.Substring(token.Start, token.End - token.Start);
		}

		private static bool IsWord(string sql, Token token, string word)
		{
			return token.Kind == Kind.Word
				&& token.End - token.Start == word.Length
				&& string.Compare(sql, token.Start, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0;
		}

		private static bool IsChar(string sql, Token token, char c)
		{
			return token.Kind == Kind.Other && sql[token.Start] == c;
		}

		private static bool IsWordChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$' || c == '.';
		}

		/// <summary>Splits SQL text into tokens, skipping whitespace; quoted text is one token.</summary>
		private static List<Token> Tokenize(string sql)
		{
			List<Token> tokens = new List<Token>();
			int i = 0;
			int n = sql.Length;
			while (i < n)
			{
				char c = sql[i];
				int start = i;
				Kind kind;
				if (char.IsWhiteSpace(c))
				{
					i++;
					continue;
				}
				if (c == '\'' || c == '"' || c == '[')
				{
					char closeChar = c == '[' ? ']' : c;
					i++;
					while (i < n)
					{
						if (sql[i] == closeChar)
						{
							if (i + 1 < n && sql[i + 1] == closeChar)
							{
								i += 2; // doubled quote stands for itself
								continue;
							}
							i++;
							break;
						}
						i++;
					}
					kind = Kind.Quoted;
				}
				else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
				{
					while (i < n && sql[i] != '\n')
						i++;
					kind = Kind.Quoted;
				}
				else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
				{
					int close = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
					i = close < 0 ? n : close + 2;
					kind = Kind.Quoted;
				}
				else if (IsWordChar(c))
				{
					while (i < n && IsWordChar(sql[i]))
						i++;
					kind = Kind.Word;
				}
				else
				{
					i++;
					kind = c == '(' ? Kind.Open : c == ')' ? Kind.Close : c == ';' ? Kind.Semicolon : Kind.Other;
				}
				tokens.Add(new Token { Kind = kind, Start = start, End = i });
			}
			return tokens;
		}
	}
}
