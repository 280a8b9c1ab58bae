/*
 * Checks whether the two RenderingPath values on lhs and rhs are equal each time In fires. The
 * outcome is stored on result, and control continues through the parameterless trigger on a match
 * or through FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{		
	[VisualLogicBlockDescriptionAttribute("Compares the two RenderingPath enumerations")]
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/RenderingPath", ParentName = "RenderingPath Do")]
	public class RenderingPathCompareDo : LogicBlock
	
	{
			
	// Entry Port Parameters
	
	// Output Port Parameters
	[Parameter(VariableType.Output, typeof(UnityEngine.RenderingPath), Name = "lhs")]
	public Variable lhs;			
	// Output Port Parameters
	[Parameter(VariableType.Output, typeof(UnityEngine.RenderingPath), Name = "rhs")]
	public Variable rhs;			
	// Output Port Parameters
	[Parameter(VariableType.Input, typeof(Boolean), Name = "result")]
	public Variable result;			
	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
	}

	[EntryTrigger]
	public void In()
	{
		// Each operand is unboxed to RenderingPath, so a null on either port throws before result
		// is written.
		result.Value = ((UnityEngine.RenderingPath)lhs.Value == (UnityEngine.RenderingPath)rhs.Value);

		if ((Boolean)result.Value)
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
