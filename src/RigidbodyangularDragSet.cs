/*
 * Copies a float from angularDragIn onto a Rigidbody's angularDrag and hands the same Rigidbody on
 * through RigidbodyOut, so further set blocks can chain off it. A missing or non-Rigidbody input
 * sets errorMessage and fires Error without changing anything.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("angularDrag", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	[VisualLogicBlockDescription("Sets angularDrag (Single) property of Rigidbody")]
	public class RigidbodyangularDragSet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable angularDragIn;
		#region Private Variables
		#region Output Variables
		public Variable RigidbodyOut;
		[Parameter(VariableType.OutputVariable, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		#endregion 
		#endregion
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			bool result=true;
			UnityEngine.Rigidbody tmpRigidbodyIn = (RigidbodyIn.Value as UnityEngine.Rigidbody);
			if (!(tmpRigidbodyIn != null))
			{
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (!(tmpRigidbodyIn != null == result))
			{
				return;
			}
			else
			{
				// The unboxing cast accepts only a boxed float; a boxed int or double throws here
				// instead of reaching Error.
				tmpRigidbodyIn.angularDrag = (float)angularDragIn.Value;
				// The same reference is passed on, so later blocks act on the body just changed.
				RigidbodyOut.Value = tmpRigidbodyIn;
				ActivateTrigger();
				return ;
			}
		}
	}
}
