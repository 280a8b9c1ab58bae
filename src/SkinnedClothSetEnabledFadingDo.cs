/*
 * Wraps SkinnedCloth.SetEnabledFading as a visual logic block. When the entry trigger fires, In
 * reads a cloth from SkinnedClothIn and calls the method with the enabled and interpolation-time
 * inputs. It then copies both inputs and the cloth to the output variables and fires the unnamed
 * trigger. A missing or wrongly typed instance instead writes errorMessage and fires Error, and no
 * output is written.
 */
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// SkinnedCloth.SetEnabledFading()
	/// 
	/// Input parameters:
	///  - SkinnedCloth Instance (SkinnedCloth)
	///  - enabled (Boolean)
	///  - interpolationTime (Single)
	/// 
	/// Output parameters:
	///  - enabled (Boolean)
	///  - interpolationTime (Single)
	/// </summary>
	[VisualLogicBlock("SetEnabledFading", "UnityEngine/SkinnedCloth", ParentName = "SkinnedCloth Do")]
	[VisualLogicBlockDescription(@"SkinnedCloth.SetEnabledFading()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)
 - enabled (Boolean)
 - interpolationTime (Single)

Output parameters:
 - enabled (Boolean)
 - interpolationTime (Single)
")]
	public class SkinnedClothSetEnabledFadingDo : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
		public Variable interpolationTimeIn;
		public Variable interpolationTimeOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as-cast gives null for an empty input and for an object of any other type, so
			// both cases take the Error branch.
			UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			if (SkinnedCloth == null)
			{
				errorMessage.Value = "SkinnedCloth Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
				// Each input is unboxed with a direct cast. A null or differently boxed value,
				// such as a double instead of a float, throws here rather than reaching Error.
				SkinnedCloth.SetEnabledFading((bool)enabledIn.Value, (float)interpolationTimeIn.Value);
				// The outputs are copied only after the call returns, so a throwing call leaves
				// them at their earlier values.
				enabledOut.Value = enabledIn.Value;
				interpolationTimeOut.Value = interpolationTimeIn.Value;
				result.Value = (object)SkinnedCloth;
			ActivateTrigger();
		}
	}
}
