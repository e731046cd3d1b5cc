using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
	/// <summary>
	/// The terms of a grid search text: words separated by white space; a word that starts with
	/// '-' excludes the rest of it, every other word must match.
	/// </summary>
	public class SearchCondition
	{
		public SearchCondition(string searchString)
		{
			MatchConditions = new List<string>();
			ExcludeConditions = new List<string>();
			if (searchString == null)
			{
				return;
			}

			foreach (string term in searchString.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
			{
				if (term[0] != '-')
				{
					MatchConditions.Add(term);
				}
				else if (term.Length > 1)
				{
					ExcludeConditions.Add(term.Substring(1));
				}
			}
		}

		public List<string> MatchConditions { get; private set; }

		public List<string> ExcludeConditions { get; private set; }
	}
}
