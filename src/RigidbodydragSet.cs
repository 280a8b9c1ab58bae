/*
 * Sets a Rigidbody's drag from dragIn and passes the Rigidbody on through RigidbodyOut so set
 * blocks can be chained. An empty or non-Rigidbody input sets errorMessage and fires Error, and
 * the body is left as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("drag", "UnityEngine/Rigidbody", ParentName = "Rigidbody Set")]
	[VisualLogicBlockDescription("Sets drag (Single) property of Rigidbody")]
	public class RigidbodydragSet : LogicBlock
	{
		public Variable RigidbodyIn;
		public Variable dragIn;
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
				// Only a boxed float unboxes here; an int or double stored in dragIn throws rather
				// than taking the Error path.
				tmpRigidbodyIn.drag = (float)dragIn.Value;
				// The same reference goes out, so the change is visible to whatever uses
				// RigidbodyOut.
				RigidbodyOut.Value = tmpRigidbodyIn;
				ActivateTrigger();
				return ;
			}
		}
	}
}
