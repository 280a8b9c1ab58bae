/*
 * Reads hingeJoint from an InteractiveCloth input into hingejointOut. When the input is null or
 * not a cloth, errorMessage is set and the Error trigger fires. Otherwise the value is copied and
 * the trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hingeJoint", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothhingeJointGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Registers the Exit and Error outputs; the failure path in In() fires Error by name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        #region Entry Triggers

        // DOCS START TriggersDoc
        /// <summary>
        /// Do the operation
        /// </summary>
        [EntryTrigger]
        public void In()
        {
        	const bool True = true;
        	var Cast_1 = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
        	var IsNull_2 = Cast_1 != null;
        	if (!IsNull_2)
        	{
        		errorMessage.Value = "InteractiveCloth is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	if (IsNull_2 == True)
        	{
        		// Whatever the cloth returns, including a null reference, is copied straight to
        		// the output.
        		hingejointOut.Value = Cast_1.hingeJoint;
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
