/*
 * Wraps OcclusionArea.GetInstanceID as an obsolete block. In takes the instance, writes its ID to
 * the Int32 result output and fires the parameterless trigger, or sets errorMessage and fires
 * Error when the input holds no OcclusionArea. Unlike the message blocks, this block outputs only
 * the ID and does not return the instance.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // Obsolete
    [ObsoleteAttribute]

    [VisualLogicBlockDescription(@"OcclusionArea.GetInstanceID()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    public class OcclusionAreaGetInstanceIDDo : LogicBlock
    {
        #region Inputs parameters

        [Parameter(VariableType.VariableIn, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        
        [Parameter(VariableType.VariableOut, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        #region Output variables parameters

        [Parameter(VariableType.VariableOut, typeof(System.Int32), Name = "result")]
        public Variable result;

        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error"); // It's not mandatory to use. Only use when you need to show an error info using errorMessage.
        }

        #region Entry triggers

        [EntryTrigger]
        public void In()
        {
			UnityEngine.OcclusionArea OcclusionAreaLocal = OcclusionAreaIn.Value as UnityEngine.OcclusionArea;
        
			// This branch is also taken for a destroyed object, because Unity's equality treats it
			// as null, so result is not written in that case.
			if (OcclusionAreaLocal == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

            // Unity instance IDs identify an object only within the running session, so a stored
            // value does not carry over to a later session.
            result.Value = OcclusionAreaLocal.GetInstanceID();
            ActivateTrigger();
        }

        #endregion
    }
}
