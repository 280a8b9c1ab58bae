/*
 * Wraps the path-only Resources.Load. When In runs, it loads the object at the path into result,
 * copies the path to pathOut and then fires the triggers; ResourcesLoadDo1 adds a type filter.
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

Output parameters:
 - path (String)
 - result (UnityEngine.Object)
")]
	public class ResourcesLoadDo : LogicBlock 
	{
		
		public Variable pathIn;
		
		public Variable pathOut;
		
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
			// Unity returns null when nothing exists at the path, and the triggers still fire, so
			// downstream blocks should test result. The path is relative to a Resources folder and
			// omits the file extension.
			result.Value = Resources.Load((string)pathIn.Value);
			
			pathOut.Value = pathIn.Value;
			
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
