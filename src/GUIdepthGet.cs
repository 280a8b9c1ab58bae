/*
 * Exposes Unity's GUI.depth as a readable int through the handler named in ParameterEvents; there
 * is no entry trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return depth (Int32) property of GUI"), VisualLogicBlock("depth", "UnityEngine/GUI", ParentName="GUI Get")]
	public class GUIdepthGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="depthOut_onGetValue")]
		public Variable depth;
		/// <summary>
		/// GUI.depth orders the GUI of separate scripts, and lower values draw on top.
		/// </summary>
		public void depthOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = GUI.depth;
		}
	}
}
