/*
 * Builds a CheatFunction from one name-to-descriptors entry.
 */
using System.Collections.Generic;
using System.Linq;

namespace TalmeRa.SurvivalCity.Unity
{
	public class CheatFunctionFactory
	{
		readonly CheatArgumentFactory cheatArgumentFactory = new CheatArgumentFactory();

		public CheatFunctionFactory()
		{}

		public CheatFunction Parse(IClient client, KeyValuePair<string, string[]> funcInfo)
		{
			ICheatArgument[] parsedArguments = new ICheatArgument[] {};
			// No descriptors gives an empty array, which is executable. If every descriptor parses
			// to null, the result is null, which marks the function not executable.
			if (funcInfo.Value.Length > 0) {
				var args = funcInfo.Value
					.Select(arg => cheatArgumentFactory.Parse(arg))
					.Where(arg => arg != null);
				parsedArguments = args.Count() > 0 ? args.ToArray() : null;
			}

			return new CheatFunction {
				client = client,
				name = funcInfo.Key,
				arguments = parsedArguments
			};
		}
	}
}
