/*
 * Resolves a Camera from CameraIn and calls BroadcastMessage with a method name and explicit send
 * options but no argument. It then echoes both inputs and passes the camera on through result. If
 * the camera cannot be resolved, errorMessage is set, "Error" fires, and In returns without
 * writing other outputs. The two triggers are registered by OnInitializeDefaultData, and the
 * success path uses the unnamed ActivateTrigger call.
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
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")
    ]
    [System.Obsolete]
    public class CameraBroadcastMessageDo3 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        // --------------------------------------------
        // Input Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;

        // --------------------------------------------
        // Output Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// Holds the camera after a successful broadcast and has no Parameter attribute.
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
            // The as cast maps an empty CameraIn, or one holding another type, to null rather than
            // throwing.
            UnityEngine.Camera _CameraInLocal = CameraIn.Value as UnityEngine.Camera;
            if (_CameraInLocal == null)
            {
                // The message is fixed text, whichever of the null, wrong-type or destroyed cases
                // caused the failure.
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                // Returning skips the outputs, so they keep whatever a previous run stored.
                return;
            }
            // optionsIn is unboxed to SendMessageOptions. DontRequireReceiver lets a method name
            // that no component in the GameObject or its children implements pass silently, while
            // RequireReceiver logs an error in that case.
            _CameraInLocal.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // The options are echoed as the same boxed value, so a downstream block receives
            // exactly the option that was used.
            optionsOut.Value = optionsIn.Value;
            result.Value = _CameraInLocal;
            // Fires after the broadcast returns and every output is set.
            ActivateTrigger();
        }


        // --------------------------------------------
        // Embedded Fields
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
    }
}
