/*
 * Resolves a Camera from CameraIn and calls BroadcastMessage with only a method name, so no
 * argument is passed and the default send options apply. On success it echoes the name, passes the
 * camera on through result, and fires the unnamed trigger. A camera that cannot be resolved sets
 * errorMessage and fires "Error" instead.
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
    /// 
    /// Output parameters:
    ///  - methodName (String)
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

Output parameters:
 - methodName (String)
")
    ]
    [System.Obsolete]
    public class CameraBroadcastMessageDo2 : Obvobex.Elrivik.Runtime.LogicBlock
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
        /// Receives the camera instance only on the success path, and it carries no Parameter
        /// attribute.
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
            // Both a null CameraIn and a non-Camera value produce null here through the as cast.
            UnityEngine.Camera _CameraInLocal = CameraIn.Value as UnityEngine.Camera;
            // This comparison uses Unity's object equality, so destroyed cameras also fail the
            // check.
            if (_CameraInLocal == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                // Nothing after this point runs on failure; methodNameOut and result keep their
                // earlier values.
                return;
            }
            // The named method is invoked on each MonoBehaviour in the camera's GameObject and its
            // children. Under the default RequireReceiver option, a name with no receiver logs an
            // error. A null or non-string methodNameIn makes this call or its cast fail before any
            // output is written.
            _CameraInLocal.BroadcastMessage((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = _CameraInLocal;
            // All outputs are filled before this runs.
            ActivateTrigger();
        }


        // --------------------------------------------
        // Embedded Fields
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
    }
}
