/*
 * Compares two ImagePosition values, stores the bool in result and branches on it. When they
 * differ it fires FALSE; when they match it calls the parameterless ActivateTrigger.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Determines whether two ImagePosition objects are the same.
	/// </summary>
	[VisualLogicBlockAttribute( "Compare", "UnityEngine/[Enumerations]/ImagePosition", ParentName = "ImagePosition Do" )]
	[VisualLogicBlockDescriptionAttribute("Compares the two ImagePosition enumerations")]
	public class ImagePositionCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		
		[ParameterAttribute(  VariableType.Result,  typeof( System.Boolean ), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}

		[EntryTrigger]
		public void In()
		{
			// Both sides are unboxed. A null side throws NullReferenceException, and a different
			// boxed type throws InvalidCastException. For example, ImageLeft against ImageLeft
			// stores true, and ImageLeft against TextOnly stores false.
			result.Value=(UnityEngine.ImagePosition)lhs.Value==(UnityEngine.ImagePosition)rhs.Value;
			// The branch reads back the value just stored, so result and the chosen trigger always
			// agree.
			if ((bool)result.Value) ActivateTrigger(); else ActivateTrigger("FALSE");
		}
	}
}
