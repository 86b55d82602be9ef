/*
 * Builds a CheatCollection from the backend's map of function name to argument descriptors. Any
 * function whose parsing throws is logged and dropped, so one bad entry does not hide the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class CheatCollectionFactory
	{
		readonly CheatFunctionFactory cheatFunctionFactory = new CheatFunctionFactory();

		public CheatCollectionFactory()
		{}

		public CheatCollection Parse(IClient client, Dictionary<string, string[]> funcInfos)
		{
			return new CheatCollection {
				functions = funcInfos
					.Select(pair => {
						try {
							return cheatFunctionFactory.Parse(client, pair);
						} catch (Exception e) {
							Debug.LogError("Can't parse function '" + pair.Key + "': " + e);
							return null;
						}
					})
					.Where(f => f != null)
					.ToArray()
			};
		}
	}
}
