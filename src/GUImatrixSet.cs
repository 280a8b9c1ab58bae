/*
 * Writes a Matrix4x4 to Unity's GUI.matrix when In is entered, then calls the two base trigger
 * methods; "Exit" is registered at initialization.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("matrix", "UnityEngine/GUI", ParentName="GUI Set"), VisualLogicBlockDescription("Sets matrix (Matrix4x4) property of GUI")]
	public class GUImatrixSet : LogicBlock
	{
		public Variable matrix;
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// The transform applies to GUI drawn after this line, until the matrix is set again.
			GUI.matrix = (Matrix4x4)matrix.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
