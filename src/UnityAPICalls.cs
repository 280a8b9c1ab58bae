/*
 * Exposes single Camera properties as visual logic blocks, with one class per property read and
 * one per property write. Every block has the same flow: its entry method takes the object in
 * CameraIn and casts it to Camera. If that gives null, it writes a fixed message and fires the
 * "Error" trigger. Otherwise a Get block copies the property into its typed output, and a Set
 * block casts its input, assigns it to the camera and passes the camera to CameraOut. Each block
 * then fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
//================================= LOGIC BLOCKS =================================//

    [VisualLogicBlock("pixelWidth", "UnityEngine/Camera", ParentName = "Camera Get")]
    [VisualLogicBlockDescription("Return pixelWidth (Single) property of Camera")]
    public class CamerapixelWidthGet : LogicBlock
    {
        /// <summary>
        /// Read only through its Value, which is cast to Camera on each entry; unlike the other
        /// ports it carries no Parameter attribute.
        /// </summary>
        public Variable CameraIn;

        /// <summary>
        /// The declared output type is float, which is why the integer pixel width is cast before
        /// it is stored.
        /// </summary>
        [Parameter(VariableType.Output, typeof(float), Name = "pixelWidth")]
        public Variable pixelwidthOut;

        /// <summary>
        /// Written only on the failure path; a successful run leaves whatever text an earlier
        /// failed run put here.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the two outgoing flows every block in this file uses: "Exit" and "Error".
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Registered first; the success path fires the parameterless ActivateTrigger rather
            // than naming this trigger.
            RegisterOutputTrigger("Exit");
            // Fired only when the input does not resolve to a live Camera.
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Marks In as the block's entry point; all of the block's work happens in this one call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both when the input is empty and when it holds a non-Camera
            // object, so neither case throws here.
            Camera camera = CameraIn.Value as Camera;
            // Camera is a UnityEngine.Object, so this uses Unity's overloaded comparison: a
            // destroyed camera also counts as null and takes the error path.
            bool objExists = camera != null;
            
            // Handles the failure case first so the rest of the method can rely on a live camera.
            if (objExists == false)
            {
                // The same message is used whether the input was empty, of the wrong type or
                // destroyed.
                errorMessage.Value = "Camera is NULL";
                // Fires the error flow after the message is set, so blocks on that flow can read
                // errorMessage at once.
                ActivateTrigger("Error");
                // Returning here leaves pixelwidthOut untouched, so it keeps its value from the
                // last successful run.
                return;
            }
            
            // Reached only after the early return above, so this branch always runs here.
            if (objExists == true)
            {   //returns Camera pixel width
                // pixelWidth is an int; for a camera rendering 1920 pixels across, the output
                // becomes 1920f.
                pixelwidthOut.Value = (float)camera.pixelWidth;
                // Fires after the output is written, so blocks downstream of this flow see the new
                // width.
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same flow as the pixelWidth block, reading the camera's pixel height instead.
    /// </summary>
    [VisualLogicBlock("pixelHeight", "UnityEngine/Camera", ParentName = "Camera Get")]
    [VisualLogicBlockDescription("Return pixelHeight (Single) property of Camera")]
    public class CamerapixelHeightGet : LogicBlock
    {
        /// <summary>
        /// Cast to Camera on entry; an empty or non-Camera value sends the block to "Error".
        /// </summary>
        public Variable CameraIn;

        [Parameter(VariableType.Output, typeof(float), Name = "pixelHeight")]
        public Variable pixelheightOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                // Set only on this path; pixelheightOut keeps its previous value because of the
                // return below.
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {   //returns Camera pixel height
                // The int height is widened to float to match the declared output, so 1080 becomes
                // 1080f.
                pixelheightOut.Value = (float)camera.pixelHeight;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the camera-to-world matrix; like the other Get blocks, it never modifies the camera.
    /// </summary>
    [VisualLogicBlock("cameraToWorldMatrix", "UnityEngine/Camera", ParentName = "Camera Get")]
    [VisualLogicBlockDescription("Return cameraToWorldMatrix (Matrix4x4) property of Camera")]
    public class CameracameraToWorldMatrixGet : LogicBlock
    {
        /// <summary>
        /// Resolved with an as cast, so the wrong type is reported as "Camera is NULL" rather than
        /// thrown.
        /// </summary>
        public Variable CameraIn;

        [Parameter(VariableType.Output, typeof(Matrix4x4), Name = "cameraToWorldMatrix")]
        public Variable cameratoworldmatrixOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Resolved again on every entry, so a camera destroyed between calls is caught here.
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {   //returns Camera camera space to world space matrix
                // Stores the Matrix4x4 struct in the output; on the error path this output is not
                // touched.
                cameratoworldmatrixOut.Value = camera.cameraToWorldMatrix;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the world-to-camera matrix, the counterpart of the cameraToWorldMatrix block above.
    /// </summary>
    [VisualLogicBlock("worldToCameraMatrix", "UnityEngine/Camera", ParentName = "Camera Get")]
    [VisualLogicBlockDescription("Return worldToCameraMatrix (Matrix4x4) property of Camera")]
    public class CameraworldToCameraMatrixGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Output, typeof(Matrix4x4), Name = "worldToCameraMatrix")]
        public Variable worldtocameramatrixOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Uses the same as cast and null check as every block in the file.
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {   //returns Camera world space to camera space matrix
                // Written only after the camera check passes, before the trigger fires.
                worldtocameramatrixOut.Value = camera.worldToCameraMatrix;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes a new world-to-camera matrix onto the given camera and then passes the same camera on
    /// through CameraOut for chaining.
    /// </summary>
    [VisualLogicBlock("worldToCameraMatrix", "UnityEngine/Camera", ParentName = "Camera Set")]
    [VisualLogicBlockDescription("Sets worldToCameraMatrix (Matrix4x4) property of Camera")]
    public class CameraworldToCameraMatrixSet : LogicBlock
    {
        /// <summary>
        /// The camera to change; the block changes this object itself and does not work on a copy
        /// of the camera.
        /// </summary>
        public Variable CameraIn;

        /// <summary>
        /// Cast to Matrix4x4 only after the camera check succeeds, so its value is never read on
        /// the error path.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Matrix4x4), Name = "worldToCameraMatrix")]
        public Variable worldToCameraMatrixIn;

        /// <summary>
        /// Receives the same Camera reference that came in, letting a following block keep working
        /// on it; it is not set on the error path.
        /// </summary>
        public Variable CameraOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // An empty camera input fails here before the matrix input is read.
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {
                //set Camera world space to camera space matrix property
                camera.worldToCameraMatrix = (Matrix4x4)worldToCameraMatrixIn.Value;
                // Assigned after the matrix is written, so a downstream block gets a camera that
                // already uses the new matrix; only a missing camera is routed to "Error", and no
                // try/catch surrounds the cast above.
                CameraOut.Value = camera;
                // Fires last, after both the camera change and the CameraOut update.
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the camera's projection matrix without changing it.
    /// </summary>
    [VisualLogicBlock("projectionMatrix", "UnityEngine/Camera", ParentName = "Camera Get")]
    [VisualLogicBlockDescription("Return projectionMatrix (Matrix4x4) property of Camera")]
    public class CameraprojectionMatrixGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Output, typeof(Matrix4x4), Name = "projectionMatrix")]
        public Variable projectionmatrixOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The usual camera resolution; a failed cast leads to the "Error" flow below.
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {   //returns Camera/Frustum projection matrix
                // Copies the projection matrix into the typed output only when the camera is live.
                projectionmatrixOut.Value = camera.projectionMatrix;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Assigns a projection matrix to the camera and forwards the camera, in the same order as the
    /// other Set blocks.
    /// </summary>
    [VisualLogicBlock("projectionMatrix", "UnityEngine/Camera", ParentName = "Camera Set")]
    [VisualLogicBlockDescription("Sets projectionMatrix (Matrix4x4) property of Camera")]
    public class CameraprojectionMatrixSet : LogicBlock
    {
        public Variable CameraIn;

        /// <summary>
        /// Cast to Matrix4x4 only once the camera is known to exist.
        /// </summary>
        [Parameter(VariableType.Input, typeof(Matrix4x4), Name = "projectionMatrix")]
        public Variable projectionMatrixIn;

        /// <summary>
        /// Holds the modified camera so chained Set blocks can run in order on one object.
        /// </summary>
        public Variable CameraOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {
                //set Camera/Frustum projection matrix property
                camera.projectionMatrix = (Matrix4x4)projectionMatrixIn.Value;
                // Set after the projection matrix assignment, so the forwarded camera already
                // carries it.
                CameraOut.Value = camera;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the camera's velocity as a Vector3; the block only reads it.
    /// </summary>
    [VisualLogicBlock("velocity", "UnityEngine/Camera", ParentName = "Camera Get")]
    [VisualLogicBlockDescription("Return velocity (Vector3) property of Camera")]
    public class CameravelocityGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "velocity")]
        public Variable velocityOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Missing or destroyed cameras go to "Error" before velocity is read.
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {   //returns Camera velocity
                // Stored as a Vector3, the type declared on the output port.
                velocityOut.Value = camera.velocity;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the camera's clearFlags enum value.
    /// </summary>
    [VisualLogicBlock("clearFlags", "UnityEngine/Camera", ParentName = "Camera Get")]
    [VisualLogicBlockDescription("Return clearFlags (CameraClearFlags) property of Camera")]
    public class CameraclearFlagsGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Output, typeof(CameraClearFlags), Name = "clearFlags")]
        public Variable clearflagsOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The same null handling as the other blocks; the enum output is untouched on failure.
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {   //returns how Camera clears the background
                // Stored as a CameraClearFlags value, matching the port's declared type.
                clearflagsOut.Value = camera.clearFlags;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Writes clearFlags onto the camera, then forwards the camera.
    /// </summary>
    [VisualLogicBlock("clearFlags", "UnityEngine/Camera", ParentName = "Camera Set")]
    [VisualLogicBlockDescription("Sets clearFlags (CameraClearFlags) property of Camera")]
    public class CameraclearFlagsSet : LogicBlock
    {
        public Variable CameraIn;

        /// <summary>
        /// Cast to CameraClearFlags after the camera check; the cast is not guarded.
        /// </summary>
        [Parameter(VariableType.Input, typeof(CameraClearFlags), Name = "clearFlags")]
        public Variable clearFlagsIn;

        /// <summary>
        /// Carries the same camera object out after the change.
        /// </summary>
        public Variable CameraOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {
                //set how Camera clears the background
                camera.clearFlags = (CameraClearFlags)clearFlagsIn.Value;
                // Assigned only after clearFlags is written, so downstream blocks see the new
                // setting.
                CameraOut.Value = camera;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the camera's useOcclusionCulling flag.
    /// </summary>
    [VisualLogicBlock("useOcclusionCulling", "UnityEngine/Camera", ParentName = "Camera Get")]
    [VisualLogicBlockDescription("Return useOcclusionCulling (Boolean) property of Camera")]
    public class CamerauseOcclusionCullingGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Output, typeof(bool), Name = "useOcclusionCulling")]
        public Variable useocclusioncullingOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // An empty input takes the error path; no bool is written in that case.
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {   //returns culling by occlusion state
                // Copies the boolean as it stands on the camera when the block runs.
                useocclusioncullingOut.Value = camera.useOcclusionCulling;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Turns occlusion culling on or off on the camera and forwards the camera.
    /// </summary>
    [VisualLogicBlock("useOcclusionCulling", "UnityEngine/Camera", ParentName = "Camera Set")]
    [VisualLogicBlockDescription("Sets useOcclusionCulling (Boolean) property of Camera")]
    public class CamerauseOcclusionCullingSet : LogicBlock
    {
        public Variable CameraIn;

        /// <summary>
        /// Cast to bool on use; only a missing camera is reported through "Error".
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = "useOcclusionCulling")]
        public Variable useOcclusionCullingIn;

        public Variable CameraOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {
                //set culling by occlusion state
                camera.useOcclusionCulling = (bool)useOcclusionCullingIn.Value;
                // Forwards the camera after the flag is assigned.
                CameraOut.Value = camera;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads layerCullDistances, where each array element corresponds to a layer index.
    /// </summary>
    [VisualLogicBlock("layerCullDistances", "UnityEngine/Camera", ParentName = "Camera Get")]
    [VisualLogicBlockDescription("Return layerCullDistances (Single[]) property of Camera")]
    public class CameralayerCullDistancesGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Output, typeof(float[]), Name = "layerCullDistances")]
        public Variable layerculldistancesOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Same resolution step; on failure the array output keeps its previous value.
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {   //returns Camera custom per-layer culling distances
                // Stores the array from the camera; for example, element 8 holds the cull distance
                // for layer 8.
                layerculldistancesOut.Value = camera.layerCullDistances;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Assigns a per-layer cull distance array to the camera and forwards the camera.
    /// </summary>
    [VisualLogicBlock("layerCullDistances", "UnityEngine/Camera", ParentName = "Camera Set")]
    [VisualLogicBlockDescription("Sets layerCullDistances (Single[]) property of Camera")]
    public class CameralayerCullDistancesSet : LogicBlock
    {
        public Variable CameraIn;

        /// <summary>
        /// Cast to float[] only after the camera is confirmed; its length is not checked here.
        /// </summary>
        [Parameter(VariableType.Input, typeof(float[]), Name = "layerCullDistances")]
        public Variable layerCullDistancesIn;

        /// <summary>
        /// Receives the camera after the array has been assigned.
        /// </summary>
        public Variable CameraOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {
                //set Camera custom per-layer culling distances
                camera.layerCullDistances = (float[])layerCullDistancesIn.Value;
                // Set after the array assignment, keeping the same order as every Set block: write
                // the property, forward the camera, fire the trigger.
                CameraOut.Value = camera;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the layerCullSpherical flag, which picks the shape used for the per-layer distances.
    /// </summary>
    [VisualLogicBlock("layerCullSpherical", "UnityEngine/Camera", ParentName = "Camera Get")]
    [VisualLogicBlockDescription("Return layerCullSpherical (Boolean) property of Camera")]
    public class CameralayerCullSphericalGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Output, typeof(bool), Name = "layerCullSpherical")]
        public Variable layercullsphericalOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Missing camera goes to "Error" before the flag is read.
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {   //returns per-layer culling distances-spherical or cylindrical
                // Stored as the bool declared on the output port.
                layercullsphericalOut.Value = camera.layerCullSpherical;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Writes the layerCullSpherical flag and forwards the camera.
    /// </summary>
    [VisualLogicBlock("layerCullSpherical", "UnityEngine/Camera", ParentName = "Camera Set")]
    [VisualLogicBlockDescription("Sets layerCullSpherical (Boolean) property of Camera")]
    public class CameralayerCullSphericalSet : LogicBlock
    {
        public Variable CameraIn;

        /// <summary>
        /// Cast to bool after the camera check succeeds.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = "layerCullSpherical")]
        public Variable layerCullSphericalIn;

        public Variable CameraOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {
                //set per-layer culling distances-spherical or cylindrical
                camera.layerCullSpherical = (bool)layerCullSphericalIn.Value;
                // Forwards the camera after the flag is assigned.
                CameraOut.Value = camera;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads the camera's depthTextureMode, a flags enum that can combine values such as Depth and
    /// DepthNormals.
    /// </summary>
    [VisualLogicBlock("depthTextureMode", "UnityEngine/Camera", ParentName = "Camera Get")]
    [VisualLogicBlockDescription("Return depthTextureMode (DepthTextureMode) property of Camera")]
    public class CameradepthTextureModeGet : LogicBlock
    {
        public Variable CameraIn;

        [Parameter(VariableType.Output, typeof(DepthTextureMode), Name = "depthTextureMode")]
        public Variable depthtexturemodeOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Same null handling; the enum output is untouched on failure.
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {   //returns how and if camera generate a depth texture.
                // Copies the enum value as it is, including any combined flags.
                depthtexturemodeOut.Value = camera.depthTextureMode;
                ActivateTrigger();
            }
        }
    }
    
    /// <summary>
    /// Writes depthTextureMode onto the camera, replacing all of its flags with the input value,
    /// then forwards the camera.
    /// </summary>
    [VisualLogicBlock("depthTextureMode", "UnityEngine/Camera", ParentName = "Camera Set")]
    [VisualLogicBlockDescription("Sets depthTextureMode (DepthTextureMode) property of Camera")]
    public class CameradepthTextureModeSet : LogicBlock
    {
        public Variable CameraIn;

        /// <summary>
        /// Cast to DepthTextureMode once the camera is confirmed; a combined value such as Depth |
        /// MotionVectors is assigned whole.
        /// </summary>
        [Parameter(VariableType.Input, typeof(DepthTextureMode), Name = "depthTextureMode")]
        public Variable depthTextureModeIn;

        public Variable CameraOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            Camera camera = CameraIn.Value as Camera;
            bool objExists = camera != null;
            
            if (objExists == false)
            {
                errorMessage.Value = "Camera is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            if (objExists == true)
            {
                //set how and if camera generate a depth texture.
                camera.depthTextureMode = (DepthTextureMode)depthTextureModeIn.Value;
                // Set after the new mode is applied, so the trigger that follows hands on the
                // updated camera.
                CameraOut.Value = camera;
                ActivateTrigger();
            }
        }
    }
}
