/*
 * Reads GameObject.isStatic for a visual logic graph: In() takes the object from GameObjectIn,
 * reports a missing one through the Error trigger, and otherwise writes the flag to isstaticOut
 * and fires the parameterless trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return isStatic (Boolean) property of GameObject
	///</summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("isStatic", "UnityEngine/GameObject", ParentName = "GameObject Get"),
	Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return isStatic (Boolean) property of GameObject")]
	public class GameObjectisStaticGet : Obvobex.Elrivik.Runtime.LogicBlock
	{		
		#region Parameters
		public Variable GameObjectIn;
		public Variable isstaticOut;
		[Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		#endregion
		
		public override void OnInitializeDefaultData ()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Trigger In
		/// Called when this block was triggered from within.
		/// Triggers new block, main program continues too.
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In ()
		{
			var oDEBUG = true;
			
			// An empty or non-GameObject input is null after the as cast and goes to the error
			// branch.
			GameObject oOtherObject = GameObjectIn.Value as GameObject;
			bool oIsValid = oOtherObject != null;
			if(!oIsValid)
			{
				errorMessage.Value= ("GameObject is NULL");
				ActivateTrigger("Error");
				return;
			}
			// After the null check oIsValid is true and oDEBUG is fixed at true, so this branch is
			// taken whenever the method gets this far.
			if(oIsValid == oDEBUG)
			{
				isstaticOut.Value = oOtherObject.isStatic;
				ActivateTrigger(); return;
			}
		}
	}
}
