/*
 * Creates an AnimationEvent with its default field values, puts it in result and continues through
 * the parameterless trigger. If construction throws, it writes a fixed message to errorMessage and
 * fires "Error" instead, leaving result unset.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
[VisualLogicBlockDescription(@"AnimationEvent Constructor

Output parameters:
 - result (Instance of AnimationEvent)
 - errorMessage (String)
")]
[VisualLogicBlock("Instance", "UnityEngine/AnimationEvent", ParentName = "AnimationEvent Create")]
public class AnimationEventConstructor : LogicBlock
{
	public Variable   result;
	[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
	public Variable   errorMessage;

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	[EntryTrigger]
	public void In()
	{
		try
		{
			// result is assigned before the trigger fires, so blocks reached through the success
			// branch already see the new event.
			result.Value = new AnimationEvent();
			ActivateTrigger();
		}
		catch (Exception)
		{
			errorMessage.Value = "Object creation error!";
			ActivateTrigger("Error");
		}
	}
}
}
