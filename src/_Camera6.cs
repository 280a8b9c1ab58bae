/*
 * Resolves a Camera from CameraIn and calls SendMessage with only a method name, then echoes the
 * name and passes the camera on through result. A missing, destroyed or non-Camera instance sets
 * errorMessage and fires "Error" without touching the other outputs. The success path fires the
 * unnamed trigger once every output is set.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// 
    /// Camera.SendMessage() METHOD
    /// 
    /// Input parameters:
    ///  - Camera Instance (Camera)
    ///  - methodName (String)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// 
    /// 
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock(
        "SendMessage",
        "UnityEngine/Camera",
        ParentName = "[Inherited] Camera Do"),
    Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.SendMessage()

Input parameters:
 - Camera Instance (Camera)
 - methodName (String)

Output parameters:
 - methodName (String)
")
]
    [System.Obsolete]
    public class CameraSendMessageDo2 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        // --------------------------------------------
        // Input Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;

        // --------------------------------------------
        // Output Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String), Name = "methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        /// <summary>
        /// Carries the camera instance onward and has no Parameter attribute.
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
            // The as cast gives null for an empty CameraIn or a value of another type.
            UnityEngine.Camera _CameraInLocal = CameraIn.Value as UnityEngine.Camera;
            // UnityEngine.Object's == overload also routes a destroyed camera into this branch.
            if (_CameraInLocal == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                // The early return leaves methodNameOut and result as the previous run left them.
                return;
            }
            // Unlike BroadcastMessage, SendMessage reaches only the MonoBehaviours on the camera's
            // own GameObject, not its children. With no options argument, RequireReceiver applies,
            // so a method name that no component implements logs an error.
            _CameraInLocal.SendMessage((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = _CameraInLocal;
            // Fires only after SendMessage has returned and both outputs are filled.
            ActivateTrigger();
        }


        // --------------------------------------------
        // Embedded Fields
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
    }
}
