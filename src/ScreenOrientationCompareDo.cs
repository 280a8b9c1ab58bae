/*
 * Checks whether two ScreenOrientation values match, saves the bool in result, and fires FALSE on
 * a mismatch or the unnamed trigger on a match.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/ScreenOrientation", ParentName = "ScreenOrientation Do")]
	[VisualLogicBlockDescriptionAttribute("Compares the two ScreenOrientation enumerations")]
	public class ScreenOrientationCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// For example, Portrait against LandscapeLeft stores false, and the else branch then
			// fires FALSE.
			result.Value = ((UnityEngine.ScreenOrientation)lhs.Value == (UnityEngine.ScreenOrientation)rhs.Value);
			
			if ((Boolean)result.Value == true)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
