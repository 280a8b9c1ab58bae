/*
 * Resolves a Camera from the CameraIn variable and calls BroadcastMessage on it with a method
 * name, one argument and send options. It then echoes those three inputs to matching outputs and
 * passes the camera on through result. If no Camera can be resolved, In writes errorMessage and
 * fires "Error", leaving every other output as it was. On success it makes the call, copies the
 * outputs, and then fires the unnamed trigger. OnInitializeDefaultData registers both "Exit" and
 * "Error".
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
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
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
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")
    ]
    [System.Obsolete]
    public class CameraBroadcastMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        // --------------------------------------------
        // Input Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.Object), Name = "parameter")]
        public Obvobex.Elrivik.Runtime.Variable parameterIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;

        // --------------------------------------------
        // Output Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Object), Name = "parameter")]
        public Obvobex.Elrivik.Runtime.Variable parameterOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// Receives the camera itself after a successful call. Unlike the other outputs, it carries
        /// no Parameter attribute.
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
            // The as cast yields null both when CameraIn holds nothing and when it holds an object
            // that is not a Camera, so both cases reach the error branch instead of throwing.
            UnityEngine.Camera _CameraInLocal = CameraIn.Value as UnityEngine.Camera;
            // This == is UnityEngine.Object's overload, so a Camera that has already been
            // destroyed also counts as null here.
            if (_CameraInLocal == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves methodNameOut, parameterOut, optionsOut and result holding
                // whatever an earlier run left in them.
                return;
            }
            // BroadcastMessage invokes the named method on every MonoBehaviour of the camera's
            // GameObject and its children. With SendMessageOptions.RequireReceiver, a name that no
            // component implements logs an error. The call runs before the outputs are copied, so
            // if it throws, no output changes and no trigger fires.
            _CameraInLocal.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // Each echo copies the same boxed object the input holds, so a wired-through value
            // reaches downstream blocks unchanged.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            // The camera instance is passed on so later blocks can act on the same object without
            // resolving it again.
            result.Value = _CameraInLocal;
            // This unnamed trigger call is the success route; the failure route above names
            // "Error" explicitly.
            ActivateTrigger();
        }


        // --------------------------------------------
        // Embedded Fields
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
    }
}
