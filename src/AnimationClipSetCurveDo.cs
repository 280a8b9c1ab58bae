/*
 * Calls SetCurve on a clip with a path, component type, property name and curve taken from four
 * inputs. It then echoes each input to its matching output and the clip to result. Only the clip
 * is null-checked; the four arguments are cast and passed as they are.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AnimationClip.SetCurve()

Input parameters:
 - AnimationClip Instance (AnimationClip)
 - relativePath (String)
 - type (Type)
 - propertyName (String)
 - curve (AnimationCurve)

Output parameters:
 - relativePath (String)
 - type (Type)
 - propertyName (String)
 - curve (AnimationCurve)
")]
	[VisualLogicBlock("SetCurve", "UnityEngine/AnimationClip", ParentName = "AnimationClip Do")]	
	public class AnimationClipSetCurveDo : LogicBlock
	{
		public Variable AnimationClipIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable relativePathIn;
		public Variable relativePathOut;
		/// <summary>
		/// typeIn and typeOut share the display name "type" and differ only in their VariableType.
		/// </summary>
		[Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Input, typeof(string), Name = "propertyName")]
		public Variable propertyNameIn;
		[Parameter(VariableType.Output, typeof(string), Name = "propertyName")]
		public Variable propertyNameOut;
		public Variable curveIn;
		public Variable curveOut;
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
	
	var __AnimationClip = AnimationClipIn.Value as UnityEngine.AnimationClip;
	
	if(__AnimationClip == null)
	{
		errorMessage.Value = "AnimationClip Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	
	__AnimationClip.SetCurve((string)relativePathIn.Value, (System.Type)typeIn.Value,
		 (string)propertyNameIn.Value, (UnityEngine.AnimationCurve)curveIn.Value);
	
	// The outputs are set after the call, from the same input variables, so they carry exactly
	// what was passed to SetCurve.
	relativePathOut.Value = relativePathIn.Value;
	typeOut.Value = typeIn.Value;
	propertyNameOut.Value = propertyNameIn.Value;
	curveOut.Value = curveIn.Value;
	result.Value = __AnimationClip; 
	
	ActivateTrigger();
}
	}
}
