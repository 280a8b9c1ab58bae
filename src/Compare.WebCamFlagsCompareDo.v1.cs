/*
 * Unboxes two inputs as WebCamFlags, compares them for equality and stores the boolean in result.
 * When they match, the parameterless trigger fires; otherwise "FALSE" fires. Both casts are
 * unboxing casts with no guard, so a null or non-WebCamFlags input throws before result is
 * written.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/WebCamFlags", ParentName="WebCamFlags Do")]
[VisualLogicBlockDescription("Compares the two WebCamFlags enumerations")]
public class WebCamFlagsCompareDo : LogicBlock
{
	public Variable lhs;
	public Variable rhs;
	[Parameter(VariableType.Out, typeof(Boolean), Name="result")]
	public Variable result;

	public override void OnInitializeDefaultData() {
		RegisterOutputTrigger("TRUE");
        RegisterOutputTrigger("FALSE");
	}

	[EntryTrigger] 
	public void In()
	{
		result.Value = ( ((WebCamFlags)lhs.Value) == ((WebCamFlags)rhs.Value) );
		if ((bool)result.Value)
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
