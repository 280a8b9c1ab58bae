/*
 * Resolves a Camera from the CameraIn variable and publishes its GetInstanceID value as an Int32
 * through result. If no camera can be resolved, it instead writes errorMessage and fires "Error",
 * leaving result untouched. OnInitializeDefaultData registers "Exit" and "Error", and the success
 * path ends with the unnamed ActivateTrigger call.
 */
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// 
    /// Camera.GetInstanceID() METHOD
    /// 
    /// Input parameters:
    ///  - Camera Instance (Camera)
    /// 
    /// Output parameters:
    ///  - result (Int32)
    /// 
    /// 
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock(
        "GetInstanceID",
        "UnityEngine/Camera",
        ParentName = "[Inherited] Camera Do"),
    Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.GetInstanceID()

Input parameters:
 - Camera Instance (Camera)

Output parameters:
 - result (Int32)
")
    ]
    [System.Obsolete]
    public class CameraGetInstanceIDDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        // --------------------------------------------
        // Output Nodes

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.Int32), Name = "result")]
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
            // The as cast returns null when CameraIn is empty or holds something other than a
            // Camera, so neither case throws.
            UnityEngine.Camera _CameraInLocal = CameraIn.Value as UnityEngine.Camera;
            // Unity's Object == overload makes a destroyed camera compare equal to null as well.
            if (_CameraInLocal == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                // On failure, result keeps the ID from any earlier run.
                return;
            }
            // GetInstanceID returns an int that differs between live objects, so two reads of the
            // same camera give the same number and two different cameras give different numbers.
            result.Value = _CameraInLocal.GetInstanceID();
            ActivateTrigger();
        }


        // --------------------------------------------
        // Embedded Fields
        public Obvobex.Elrivik.Runtime.Variable CameraIn;
    }
}
