/*
 * Exposes members of Unity's CharacterController to a visual logic graph, with one LogicBlock
 * subclass for each property read, property write or method call. Each block registers its named
 * output triggers in OnInitializeDefaultData. Its In entry trigger reads the controller from
 * CharacterControllerIn, performs one operation, writes any results into output Variables and then
 * activates a trigger. Outputs and error text are assigned before the trigger fires, so blocks
 * wired after it read fresh values. Every block except the SimpleMove one sends a missing or
 * mistyped controller to the "Error" trigger instead of touching it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the guiText property of the incoming controller and publishes it on guitextOut. The
	/// getters and setters below repeat this shape: an input variable, typed outputs, an error
	/// message and the "Exit"/"Error" triggers. A change made to one of them usually belongs in all
	/// of them.
	/// </summary>
	[VisualLogicBlock("guiText", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of CharacterController")]
	[Obsolete()]
	public class CharacterControllerguiTextGet : LogicBlock
	{
		 /// <summary>
		 /// Holds the controller to inspect. It is read only inside In, so it has to be filled
		 /// before the entry trigger runs.
		 /// </summary>
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (GUIText), Name = "guiText")]
		 public Variable guitextOut;
		 /// <summary>
		 /// Written only on the failure path. After a successful run it still holds whatever text
		 /// an earlier failed run left in it.
		 /// </summary>
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 /// <summary>
		 /// Declares the outgoing triggers that In can fire. The names here must match the strings
		 /// passed to ActivateTrigger.
		 /// </summary>
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	// The as cast yields null both when the variable is empty and when it holds an object
		 	// of some other type, so both cases take the error branch.
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		// The message is stored before the trigger fires so that blocks attached to
		 		// "Error" can read it. The return leaves guitextOut at its previous value.
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	// Copies the reference that the property returns. The controller itself is not
		 	// modified.
		 	guitextOut.Value = obj.guiText;
		 	// The unnamed ActivateTrigger call is reached only after the output has been assigned.
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Same flow as the guiText getter, publishing the controller's networkView property on
	/// networkviewOut.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("networkView", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of CharacterController")]
	public class CharacterControllernetworkViewGet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (NetworkView), Name = "networkView")]
		 public Variable networkviewOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	// As in every checked block, an empty or wrongly typed input ends here with "Error"
		 	// and no output written.
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	networkviewOut.Value = obj.networkView;
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Same flow as the guiText getter, publishing the guiTexture property on guitextureOut.
	/// </summary>
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of CharacterController")]
	[VisualLogicBlock("guiTexture", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	[Obsolete()]
	public class CharacterControllerguiTextureGet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (GUITexture), Name = "guiTexture")]
		 public Variable guitextureOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	guitextureOut.Value = obj.guiTexture;
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Same flow as the guiText getter, publishing the collider property. The output is declared as
	/// the base Collider type.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("collider", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of CharacterController")]
	public class CharacterControllercolliderGet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (Collider), Name = "collider")]
		 public Variable colliderOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	colliderOut.Value = obj.collider;
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Same flow as the guiText getter, publishing the hingeJoint property on hingejointOut.
	/// </summary>
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of CharacterController")]
	[VisualLogicBlock("hingeJoint", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	[Obsolete()]
	public class CharacterControllerhingeJointGet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (HingeJoint), Name = "hingeJoint")]
		 public Variable hingejointOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	hingejointOut.Value = obj.hingeJoint;
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Same flow as the guiText getter, publishing the particleEmitter property on
	/// particleemitterOut.
	/// </summary>
	[VisualLogicBlock("particleEmitter", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of CharacterController")]
	[Obsolete()]
	public class CharacterControllerparticleEmitterGet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (ParticleEmitter), Name = "particleEmitter")]
		 public Variable particleemitterOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	particleemitterOut.Value = obj.particleEmitter;
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Same flow as the guiText getter, publishing the particleSystem property. Unlike its
	/// neighbours this class has no Obsolete attribute, so code that uses it raises no
	/// obsolete-member warning from the compiler.
	/// </summary>
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of CharacterController")]
	[VisualLogicBlock("particleSystem", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	public class CharacterControllerparticleSystemGet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (ParticleSystem), Name = "particleSystem")]
		 public Variable particlesystemOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	particlesystemOut.Value = obj.particleSystem;
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Same flow as the guiText getter, publishing the GameObject the controller is attached to.
	/// </summary>
	[VisualLogicBlock("gameObject", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of CharacterController")]
	[Obsolete()]
	public class CharacterControllergameObjectGet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (GameObject), Name = "gameObject")]
		 public Variable gameobjectOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	gameobjectOut.Value = obj.gameObject;
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Same flow as the guiText getter, publishing the tag as a plain string.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	[VisualLogicBlockDescription("Return tag (String) property of CharacterController")]
	[Obsolete()]
	public class CharacterControllertagGet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (string), Name = "tag")]
		 public Variable tagOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	tagOut.Value = obj.tag;
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Writes a new tag onto the controller. Like the other setters, it takes the value from its In
	/// variable and then hands the same controller out on CharacterControllerOut, so further blocks
	/// can chain from it.
	/// </summary>
	[VisualLogicBlockDescription("Sets tag (String) property of CharacterController")]
	[VisualLogicBlock("tag", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Set")]
	[Obsolete()]
	public class CharacterControllertagSet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.In, typeof (string), Name = "tag")]
		 public Variable tagIn;
		
		 /// <summary>
		 /// Filled only after the write succeeds. On the error path it keeps its earlier value.
		 /// </summary>
		 public Variable CharacterControllerOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	// The value is cast straight to string, so tagIn is expected to carry a string. The
		 	// assignment happens before the controller is passed on.
		 	obj.tag = (string)tagIn.Value;
		 	// Passes on the same instance rather than a copy, so blocks downstream see the updated
		 	// tag.
		 	CharacterControllerOut.Value = obj;
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Same flow as the guiText getter, publishing the object's name.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	[VisualLogicBlockDescription("Return name (String) property of CharacterController")]
	[Obsolete()]
	public class CharacterControllernameGet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (string), Name = "name")]
		 public Variable nameOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	nameOut.Value = obj.name;
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Sets the name, following the same order as the tag setter: check, write, pass the controller
	/// on, then fire the trigger.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlockDescription("Sets name (String) property of CharacterController")]
	[VisualLogicBlock("name", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Set")]
	public class CharacterControllernameSet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.In, typeof (string), Name = "name")]
		 public Variable nameIn;
		
		 public Variable CharacterControllerOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	// Casts nameIn to string and assigns it before CharacterControllerOut is filled.
		 	obj.name = (string)nameIn.Value;
		 	CharacterControllerOut.Value = obj;
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Same flow as the guiText getter. The HideFlags enum value is boxed into hideflagsOut.
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of CharacterController")]
	[Obsolete()]
	public class CharacterControllerhideFlagsGet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (HideFlags), Name = "hideFlags")]
		 public Variable hideflagsOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	hideflagsOut.Value = obj.hideFlags;
		 	ActivateTrigger();
		 	
		 }
	}
	/// <summary>
	/// Sets hideFlags, following the same order as the other setters.
	/// </summary>
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of CharacterController")]
	[VisualLogicBlock("hideFlags", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Set")]
	[Obsolete()]
	public class CharacterControllerhideFlagsSet : LogicBlock
	{
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.In, typeof (HideFlags), Name = "hideFlags")]
		 public Variable hideFlagsIn;
		
		 public Variable CharacterControllerOut;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		
		 [EntryTrigger]
		 public void In()
		 {
		 	CharacterController obj = CharacterControllerIn.Value as CharacterController;
		 	if (obj == null)
		 	{
		 		errorMessage.Value = "CharacterController is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	
		 	// The cast unboxes whatever hideFlagsIn holds into HideFlags before assigning it to
		 	// the controller.
		 	obj.hideFlags = (HideFlags)hideFlagsIn.Value;
		 	CharacterControllerOut.Value = obj;
		 	ActivateTrigger();
		 	
		 }
	}
	
	/// CharacterController.SimpleMove()
	/// 
	/// Input parameters:
	///  - CharacterController Instance (CharacterController)
	///  - speed (Vector3)
	/// 
	/// Output parameters:
	///  - speed (Vector3)
	///  - result (Boolean)
	/// 
	[VisualLogicBlock("SimpleMove", "UnityEngine/CharacterController", ParentName = "CharacterController Do")]
	[VisualLogicBlockDescription("CharacterController.SimpleMove()\r\n\r\nInput parameters:\r\n - CharacterController Instance (CharacterController)\r\n - speed (Vector3)\r\n\r\nOutput parameters:\r\n - speed (Vector3)\r\n - result (Boolean)\r\n")]
	public class CharacterControllerSimpleMoveDo : LogicBlock
	{
		 /// <summary>
		 /// Read in In with a direct cast rather than the as-and-check pattern used by the other
		 /// blocks, so this block never takes an error branch of its own.
		 /// </summary>
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 /// <summary>
		 /// Carries the boxed Vector3 speed that is handed to SimpleMove.
		 /// </summary>
		 public Variable speedIn;
		
		 public Variable speedOut;
		 [Parameter(VariableType.Out, typeof (bool), Name = "result")]
		 public Variable result;
		
		 /// <summary>
		 /// The triggers name the outcome of the move rather than success or failure.
		 /// </summary>
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("TRUE");
		 	 RegisterOutputTrigger("FALSE");
		 }
		 [EntryTrigger]
		 public void In()
		 {
		 	// The local variable shadows the field of the same name, so the field is reached
		 	// through this.
		 	CharacterController CharacterControllerIn = (CharacterController)this.CharacterControllerIn.Value;
		 	// The speed is unboxed to Vector3 and passed to SimpleMove. The bool it returns is
		 	// stored in result before any branching takes place.
		 	result.Value = CharacterControllerIn.SimpleMove((Vector3)speedIn.Value);
		 	// Passes the input speed through unchanged so it can be wired onward next to the
		 	// result.
		 	speedOut.Value = speedIn.Value;
		 	// Branches on the value just stored: false fires "FALSE", and true takes the unnamed
		 	// ActivateTrigger call.
		 	if ((bool)result.Value == true)
		 		ActivateTrigger();
		 	else
		 		ActivateTrigger("FALSE");
		 }
	}
	
	/// CharacterController.Move()
	/// 
	/// Input parameters:
	///  - CharacterController Instance (CharacterController)
	///  - motion (Vector3)
	/// 
	/// Output parameters:
	///  - motion (Vector3)
	///  - result (CollisionFlags)
	/// 
	[VisualLogicBlock("Move", "UnityEngine/CharacterController", ParentName = "CharacterController Do")]
	[VisualLogicBlockDescription("CharacterController.Move()\r\n\r\nInput parameters:\r\n - CharacterController Instance (CharacterController)\r\n - motion (Vector3)\r\n\r\nOutput parameters:\r\n - motion (Vector3)\r\n - result (CollisionFlags)\r\n")]
	public class CharacterControllerMoveDo : LogicBlock
	{
		 /// <summary>
		 /// Unlike the SimpleMove block, this controller input is checked for null and for type
		 /// before use.
		 /// </summary>
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		
		 public Variable motionIn;
		
		 /// <summary>
		 /// Receives the CollisionFlags value returned by Move, boxed.
		 /// </summary>
		 public Variable motionOut;public Variable result;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		 [EntryTrigger]
		 public void In()
		 {
		 	// The local variable shadows the field, so the field is read through this.
		 	CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
		 	if (CharacterControllerIn == null)
		 	{
		 		errorMessage.Value = "CharacterController Instance is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	// Move receives the motion vector, and its CollisionFlags result is stored in result.
		 	// The flags describe which sides of the controller touched something during the move.
		 	result.Value = CharacterControllerIn.Move((Vector3)motionIn.Value);
		 	// Echoes the motion input unchanged after the call.
		 	motionOut.Value = motionIn.Value;
		 	// Fired only after both outputs have been written.
		 	ActivateTrigger();
		 }
	}
	
	/// CharacterController.ClosestPointOnBounds()
	/// 
	/// Input parameters:
	///  - CharacterController Instance (CharacterController)
	///  - position (Vector3)
	/// 
	/// Output parameters:
	///  - position (Vector3)
	///  - result (Vector3)
	/// 
	[VisualLogicBlockDescription("CharacterController.ClosestPointOnBounds()\r\n\r\nInput parameters:\r\n - CharacterController Instance (CharacterController)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - result (Vector3)\r\n")]
	[VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do")]
	public class CharacterControllerClosestPointOnBoundsDo : LogicBlock
	{
		 /// <summary>
		 /// Controller whose bounds are queried, checked in In with the same as-and-null test used
		 /// by the getters.
		 /// </summary>
		 public Variable CharacterControllerIn;
		 [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
		 public Variable errorMessage;
		 [Parameter(VariableType.In, typeof (Vector3), Name = "position")]
		 public Variable positionIn;
		
		 /// <summary>
		 /// Shares the display name "position" with positionIn; one is on the input side and one on
		 /// the output side.
		 /// </summary>
		 [Parameter(VariableType.Out, typeof (Vector3), Name = "position")]
		 public Variable positionOut;
		 /// <summary>
		 /// Holds the closest point that the query returns.
		 /// </summary>
		 [Parameter(VariableType.Out, typeof (Vector3), Name = "result")]
		 public Variable result;
		
		 public override void OnInitializeDefaultData()
		 {
		 	 RegisterOutputTrigger("Exit");
		 	 RegisterOutputTrigger("Error");
		 }
		 [EntryTrigger]
		 public void In()
		 {
		 	// The local variable shadows the field, so the field is read through this.
		 	CharacterController CharacterControllerIn = this.CharacterControllerIn.Value as CharacterController;
		 	if (CharacterControllerIn == null)
		 	{
		 		errorMessage.Value = "CharacterController Instance is NULL";
		 		ActivateTrigger("Error");
		 		return;
		 	}
		 	// Returns the point on the controller's bounding box nearest to position. For example,
		 	// with bounds from (-1,0,-1) to (1,2,1) and a position of (3,1,0), the result is
		 	// (1,1,0).
		 	result.Value = CharacterControllerIn.ClosestPointOnBounds((Vector3)positionIn.Value);
		 	// Passes the queried position through unchanged, so both the input point and the
		 	// nearest point are available downstream.
		 	positionOut.Value = positionIn.Value;
		 	ActivateTrigger();
		 }
	}
}
