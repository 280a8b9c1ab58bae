/*
 * Resolves a Camera from CameraIn and calls BroadcastMessage with a method name and one argument,
 * leaving the send options to Unity's default. It then echoes both inputs and passes the camera on
 * through result. A missing, destroyed or non-Camera instance instead sets errorMessage and fires
 * "Error", and no other output is written. Every output is set before the final ActivateTrigger,
 * so downstream blocks read values from this run.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// 
    /// Camera.BroadcastMessage() METHOD
    /// 
    /// Input parameters:
    ///  - Camera Instance (Camera)
    ///  - methodName (String)
    ///  - parameter (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    /// 
    /// 
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock(
        "BroadcastMessage",
        "UnityEngine/Camera",
        ParentName = "[Inherited] Camera Do"),
    Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.BroadcastMessage()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")
    ]
    [System.Obsolete]
    public class CameraBroadcastMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        // --------------------------------------------
        // Input Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Object), Name = "parameter")]
        public Obvobex.Elrivik.Runtime.Variable parameterIn;

        // --------------------------------------------
        // Output Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Object), Name = "parameter")]
        public Obvobex.Elrivik.Runtime.Variable parameterOut;
        /// <summary>
        /// Holds the resolved camera after success. It has no Parameter attribute, unlike the
        /// outputs above it.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;

        // --------------------------------------------
        // Private Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        // --------------------------------------------
        // Defaults

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        // --------------------------------------------
        // TRIGGERS 


        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // The as cast turns both an empty CameraIn and a value of another type into null, so
            // neither throws.
            UnityEngine.Camera _CameraInLocal = CameraIn.Value as UnityEngine.Camera;
            // UnityEngine.Object's == overload also treats a destroyed camera as null, so a
            // destroyed camera takes this branch too.
            if (_CameraInLocal == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                // The early return skips every output, so those outputs keep the values of the
                // previous successful run.
                return;
            }
            // Without an options argument, Unity uses SendMessageOptions.RequireReceiver. If no
            // component on the camera's GameObject or its children has the named method, an error
            // is logged. parameterIn may hold any object, including null, and the cast to object
            // does not change it.
            _CameraInLocal.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = _CameraInLocal;
            // Fires only after the broadcast has returned and all three outputs are filled.
            ActivateTrigger();
        }


        // --------------------------------------------
        // Embedded Fields
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
    }
}
