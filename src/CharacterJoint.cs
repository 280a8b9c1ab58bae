/*
 * Wraps CharacterJoint properties as visual logic blocks: one getter block per property, and a
 * setter block for each writable one. Every block follows the same path. OnInitializeDefaultData
 * registers the "Exit" and "Error" outputs, and then the [EntryTrigger] In method reads
 * CharacterJointIn, casts it to CharacterJoint, and either reports an error or reads or writes one
 * property. Getters write the property value to their output variable. Setters cast their input
 * variable to the property type, assign it, and pass the same joint on through CharacterJointOut
 * so blocks can be chained.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// All blocks here share the category path "UnityEngine/CharacterJoint"; a property's getter
    /// and setter share the first argument and differ by ParentName and class.
    /// </summary>
    [VisualLogicBlock("targetRotation", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescription("Return targetRotation (Quaternion) property of CharacterJoint")]
    public class CharacterJointtargetRotationGet: LogicBlock
    {
    	/// <summary>
    	/// Input port for the joint to read; it may hold any object, which In narrows with an as
    	/// cast.
    	/// </summary>
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Receives the joint's targetRotation; Quaternion is a struct, so this is a copy and
    	/// editing it does not change the joint.
    	/// </summary>
    	public Variable targetrotationOut;
        /// <summary>
        /// Written only on the failure path, just before the "Error" trigger fires.
        /// </summary>
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers both named outputs; the "Error" name must match the string In passes to
        /// ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Runs the whole read in one pass and fires one output per call: "Error" for a missing
        /// joint, otherwise the parameterless trigger.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Always true, so the comparison further down reduces to testing checkNULL.
            const bool ChechNULL = true;
            // The as cast yields null both when the input is empty and when it holds another type,
            // such as a different joint kind, so both cases take the error path with the same
            // message.
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            // Because Instance is typed as CharacterJoint, this uses Unity's overloaded equality,
            // so a destroyed joint component also counts as null here.
            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                // Returning right after the trigger keeps the property access below from running
                // on a null joint.
                ActivateTrigger("Error");
                return;
            }

            // Only reached with a non-null joint, so this block always runs at this point.
            if(checkNULL == ChechNULL ){
           // Assigned before ActivateTrigger so the value is already in place when flow continues
           // from this block.
           targetrotationOut.Value  = Instance.targetRotation;

            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("targetRotation", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets targetRotation (Quaternion) property of CharacterJoint")]
    public class CharacterJointtargetRotationSet: LogicBlock
    {
    	/// <summary>
    	/// The joint to modify; the same object is later passed out through CharacterJointOut.
    	/// </summary>
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Must hold a value that casts to Quaternion; the cast in In does no other conversion.
    	/// </summary>
    	public Variable targetRotationIn;
        /// <summary>
        /// Receives the same joint reference after the write, so another block can act on it next.
        /// </summary>
        public Variable CharacterJointOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Fires one output per call: "Error" when the joint is missing, otherwise the
        /// parameterless trigger after the write.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                // When the joint is missing, targetRotationIn is never read, so a bad rotation
                // input goes unnoticed on this path.
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
                // If targetRotationIn holds something that cannot be cast to Quaternion, the cast
                // throws here before any trigger fires, and the joint is left unchanged.
                Instance.targetRotation  = (UnityEngine.Quaternion)targetRotationIn.Value;

            // Set after the property write, so CharacterJointOut only gets the joint once the
            // assignment has succeeded.
            CharacterJointOut.Value = Instance;
            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("targetAngularVelocity", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescription("Return targetAngularVelocity (Vector3) property of CharacterJoint")]
    public class CharacterJointtargetAngularVelocityGet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Receives a Vector3 copy of targetAngularVelocity.
    	/// </summary>
    	public Variable targetangularvelocityOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
           // Reads the value at trigger time; later changes on the joint show up only when In runs
           // again.
           targetangularvelocityOut.Value  = Instance.targetAngularVelocity;

            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("targetAngularVelocity", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets targetAngularVelocity (Vector3) property of CharacterJoint")]
    public class CharacterJointtargetAngularVelocitySet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Must hold a value that casts to Vector3.
    	/// </summary>
    	public Variable targetAngularVelocityIn;
        public Variable CharacterJointOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
                // Replaces the whole vector at once; for example, an input of (0, 2, 0) makes
                // targetAngularVelocity exactly (0, 2, 0), whatever it held before.
                Instance.targetAngularVelocity  = (UnityEngine.Vector3)targetAngularVelocityIn.Value;

            CharacterJointOut.Value = Instance;
            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("rotationDrive", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Get")]
    [VisualLogicBlockDescription("Return rotationDrive (JointDrive) property of CharacterJoint")]
    public class CharacterJointrotationDriveGet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// JointDrive is a struct, so this output is a snapshot; changing one of its fields
    	/// downstream does not touch the joint unless it goes back through the setter block.
    	/// </summary>
    	public Variable rotationdriveOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
           rotationdriveOut.Value  = Instance.rotationDrive;

            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("rotationDrive", "UnityEngine/CharacterJoint", ParentName = "CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets rotationDrive (JointDrive) property of CharacterJoint")]
    public class CharacterJointrotationDriveSet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Must hold a whole JointDrive value; this block cannot change a single field of the
    	/// drive.
    	/// </summary>
    	public Variable rotationDriveIn;
        public Variable CharacterJointOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
                // The full struct is replaced. To change one field, read rotationDrive with the
                // getter block, edit the copy, and feed it back here.
                Instance.rotationDrive  = (UnityEngine.JointDrive)rotationDriveIn.Value;

            CharacterJointOut.Value = Instance;
            ActivateTrigger();
            }
            
            
        }
    }

    /// <summary>
    /// The "[Inherited]" ParentName groups blocks for members CharacterJoint takes from its Joint
    /// or Component base types, such as connectedBody, axis and anchor.
    /// </summary>
    [VisualLogicBlock("connectedBody", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    [VisualLogicBlockDescription("Return connectedBody (Rigidbody) property of CharacterJoint")]
    public class CharacterJointconnectedBodyGet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Holds a Rigidbody reference that may be null; only a null joint is treated as an error,
    	/// so a null body still leaves through the normal trigger.
    	/// </summary>
    	public Variable connectedbodyOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
           connectedbodyOut.Value  = Instance.connectedBody;

            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("connectedBody", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets connectedBody (Rigidbody) property of CharacterJoint")]
    public class CharacterJointconnectedBodySet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// A null value passes the cast below, because casting null to the reference type Rigidbody
    	/// gives null.
    	/// </summary>
    	public Variable connectedBodyIn;
        public Variable CharacterJointOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
                // Unlike the struct setters, this stores a reference, so the joint and the graph
                // share the same Rigidbody object.
                Instance.connectedBody  = (UnityEngine.Rigidbody)connectedBodyIn.Value;

            CharacterJointOut.Value = Instance;
            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("axis", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    [VisualLogicBlockDescription("Return axis (Vector3) property of CharacterJoint")]
    public class CharacterJointaxisGet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Receives a Vector3 copy of axis.
    	/// </summary>
    	public Variable axisOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
           axisOut.Value  = Instance.axis;

            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("axis", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets axis (Vector3) property of CharacterJoint")]
    public class CharacterJointaxisSet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Must hold a value that casts to Vector3.
    	/// </summary>
    	public Variable axisIn;
        public Variable CharacterJointOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
                // The vector is assigned as given; this block does no normalizing or range check.
                Instance.axis  = (UnityEngine.Vector3)axisIn.Value;

            CharacterJointOut.Value = Instance;
            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("anchor", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    [VisualLogicBlockDescription("Return anchor (Vector3) property of CharacterJoint")]
    public class CharacterJointanchorGet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Receives a Vector3 copy of anchor.
    	/// </summary>
    	public Variable anchorOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
           anchorOut.Value  = Instance.anchor;

            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("anchor", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets anchor (Vector3) property of CharacterJoint")]
    public class CharacterJointanchorSet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Must hold a value that casts to Vector3.
    	/// </summary>
    	public Variable anchorIn;
        public Variable CharacterJointOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
                // As with axis, the vector goes straight to the joint with no check in this block.
                Instance.anchor  = (UnityEngine.Vector3)anchorIn.Value;

            CharacterJointOut.Value = Instance;
            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("breakForce", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    [VisualLogicBlockDescription("Return breakForce (Single) property of CharacterJoint")]
    public class CharacterJointbreakForceGet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Receives breakForce as a float.
    	/// </summary>
    	public Variable breakforceOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
           breakforceOut.Value  = Instance.breakForce;

            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("breakForce", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets breakForce (Single) property of CharacterJoint")]
    public class CharacterJointbreakForceSet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Must hold a value that casts to float.
    	/// </summary>
    	public Variable breakForceIn;
        public Variable CharacterJointOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
                // No clamping happens here; the cast result goes to the joint directly, and a
                // failed cast throws before CharacterJointOut is written.
                Instance.breakForce  = (float)breakForceIn.Value;

            CharacterJointOut.Value = Instance;
            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("breakTorque", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    [VisualLogicBlockDescription("Return breakTorque (Single) property of CharacterJoint")]
    public class CharacterJointbreakTorqueGet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Receives breakTorque as a float.
    	/// </summary>
    	public Variable breaktorqueOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
           breaktorqueOut.Value  = Instance.breakTorque;

            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("breakTorque", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
    [VisualLogicBlockDescription("Sets breakTorque (Single) property of CharacterJoint")]
    public class CharacterJointbreakTorqueSet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Must hold a value that casts to float.
    	/// </summary>
    	public Variable breakTorqueIn;
        public Variable CharacterJointOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
                // As with breakForce, the float is assigned unchanged, and a failed cast stops the
                // block before any trigger fires.
                Instance.breakTorque  = (float)breakTorqueIn.Value;

            CharacterJointOut.Value = Instance;
            ActivateTrigger();
            }
            
            
        }
    }

    /// <summary>
    /// Marked [Obsolete], like the rigidbody and camera getters below.
    /// </summary>
    [VisualLogicBlock("transform", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of CharacterJoint")]
    [Obsolete]
    public class CharacterJointtransformGet: LogicBlock
    {
    	public Variable CharacterJointIn;
        /// <summary>
        /// Unlike most outputs in this file, this port declares its type through a Parameter
        /// attribute, as Transform with the name "transform".
        /// </summary>
        [Parameter(VariableType.ExitTrigger, typeof(UnityEngine.Transform), Name = "transform")]
    	public Variable transformOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
           // Outputs the Transform of the GameObject holding the joint; this is a reference, not a
           // copy.
           transformOut.Value  = Instance.transform;

            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("rigidbody", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of CharacterJoint")]
    [Obsolete]
    public class CharacterJointrigidbodyGet: LogicBlock
    {
    	public Variable CharacterJointIn;
        /// <summary>
        /// Declares the port type as Rigidbody, in the same way the transform getter declares
        /// Transform.
        /// </summary>
        [Parameter(VariableType.ExitTrigger, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
    	public Variable rigidbodyOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
           // Only a null joint takes the error path; whatever the rigidbody member returns, null
           // included, is passed on through the normal trigger.
           rigidbodyOut.Value  = Instance.rigidbody;

            ActivateTrigger();
            }
            
            
        }
    }

    [VisualLogicBlock("camera", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of CharacterJoint")]
    [Obsolete]
    public class CharacterJointcameraGet: LogicBlock
    {
    	public Variable CharacterJointIn;
    	/// <summary>
    	/// Unlike the other two [Obsolete] getters, this output has no Parameter attribute
    	/// declaring its type.
    	/// </summary>
    	public Variable cameraOut;
        [Parameter(VariableType.ExitTrigger, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            const bool ChechNULL = true;
            var Instance = CharacterJointIn.Value as UnityEngine.CharacterJoint;

            bool checkNULL = Instance!=null;

            if (!checkNULL)
            {
                errorMessage.Value = "CharacterJoint is NULL";
                ActivateTrigger("Error");
                return;
            }

            if(checkNULL == ChechNULL ){
           // Handled like the other getters: the result is written first, then the parameterless
           // trigger fires.
           cameraOut.Value  = Instance.camera;

            ActivateTrigger();
            }
            
            
        }
    }


}
