/*
 * Type-filtered variant of ResourcesLoadDo: In loads the object of the given type at the path into
 * result, echoes the path and type to their outputs and then fires the triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	
	[VisualLogicBlock("Load", "UnityEngine/Resources", ParentName = "Resources Do")]
	[VisualLogicBlockDescription(
	@"Resources.Load()

Input parameters:
 - path (String)
 - type (Type)

Output parameters:
 - path (String)
 - type (Type)
 - result (UnityEngine.Object)
")]
	public class ResourcesLoadDo1 : LogicBlock 
	{
		
		public Variable pathIn;
		
		public Variable pathOut;

		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		/// <summary>
		/// Static method called when we go through the a wire connected to this input trigger
		/// Reference: https://unity3d.com/es/learn/tutorials/topics/best-practices/resources-folder
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// If nothing of type typeIn exists at the path, Unity returns null rather than
			// throwing, and the triggers still fire. For example, asking for a Texture2D where
			// only a material exists yields null.
			result.Value = Resources.Load((string)pathIn.Value, (Type)typeIn.Value);
			
			pathOut.Value = pathIn.Value;

			typeOut.Value = typeIn.Value;

			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}
		
		#region customtriggers
		public override bool GetUseCustomTriggers() 
		{ 
			return true; 
		}
		#endregion
	}
}
