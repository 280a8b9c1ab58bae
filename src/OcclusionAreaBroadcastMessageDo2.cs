/*
 * Wraps the simplest OcclusionArea.BroadcastMessage overload, which takes only a method name. In
 * validates the instance, broadcasts the name with no argument, copies methodName to its output
 * and returns the instance through result. An empty or wrong-typed instance input sets
 * errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute]
    [VisualLogicBlockDescription(@"OcclusionArea.BroadcastMessage()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do")]
    public class OcclusionAreaBroadcastMessageDo2 : LogicBlock
    {
        #region Inputs parameters

        [Parameter(VariableType.VariableIn, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        
        [Parameter(VariableType.VariableOut, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.VariableIn, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.VariableOut, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;

        #endregion

        #region Output variables parameters

        [Parameter(VariableType.VariableOut, typeof(UnityEngine.OcclusionArea), Name = "OcclusionArea")]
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
        
			// A destroyed OcclusionArea also compares equal to null under Unity's equality, so it
			// is routed to Error rather than called.
			if (OcclusionAreaLocal == null)
			{
				errorMessage.Value = "OcclusionArea Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

            // Unity's default RequireReceiver applies here, so a name that no component implements
            // logs an error. A null methodName passes the string cast.
            OcclusionAreaLocal.BroadcastMessage((System.String)methodNameIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            // Handing back the same instance lets the next block keep working on it.
            result.Value = OcclusionAreaLocal;
            ActivateTrigger();
        }

        #endregion
    }
}
