/*
 * Wraps single properties of Unity's WheelCollider as visual logic blocks, one class per read
 * (Get) or write (Set) of a property, each grouped under a Get or Set parent by its
 * VisualLogicBlock attribute. Every block runs the same sequence from its In entry trigger. The
 * WheelColliderIn value is cast with as, and a null or non-collider value writes an error text and
 * fires the Error trigger. Otherwise the property is read into an output variable or written from
 * an input variable, and then ActivateTrigger is called with no name. Set blocks also pass the
 * same collider instance out through WheelColliderOut, so further blocks can act on it.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Sets sidewaysFriction (WheelFrictionCurve) property of WheelCollider")]
[VisualLogicBlock("sidewaysFriction", "UnityEngine/WheelCollider", ParentName = "WheelCollider Set")]
public class WheelCollidersidewaysFrictionSet : LogicBlock
{
   /// <summary>
   /// Input that should hold the target collider; In sends any value that is not a WheelCollider,
   /// including null, to the Error trigger.
   /// </summary>
   public Variable WheelColliderIn;
   /// <summary>
   /// Holds the new friction curve. In unboxes it with a direct cast, so it must contain exactly a
   /// WheelFrictionCurve; a null or a value of another type throws instead of reaching the Error
   /// trigger.
   /// </summary>
   public Variable sidewaysFrictionIn;
   /// <summary>
   /// Receives the same collider instance after the write, so a following block can chain on it.
   /// </summary>
   public Variable WheelColliderOut;
   /// <summary>
   /// Written only on the null-collider path of In; a successful run leaves any earlier text in
   /// place.
   /// </summary>
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      // Both output triggers are registered here so In can fire Error by name; the success path
      // calls ActivateTrigger without a name.
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      // success is never changed, so the later comparison reduces to the not-null test.
      bool success = true;
      // The as cast yields null both for an empty input and for a value of another type, so both
      // cases fall into the same error branch.
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      // This comparison uses UnityEngine.Object's overloaded operator, so a collider that has been
      // destroyed also counts as null here.
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         // Returning right after firing Error keeps the property access below from running on a
         // null collider.
         ActivateTrigger("Error");
         return;
      }
      // Always true at this point, because every null case has already returned above.
      if(WheelColliderIn_NotNull == success)
      {
         // Example: a boxed WheelFrictionCurve passes the cast and is assigned, but a boxed float
         // in the same variable would throw InvalidCastException.
         parsedWheelColliderIn.sidewaysFriction = (UnityEngine.WheelFrictionCurve) sidewaysFrictionIn.Value;
         // The output is written after the property, so downstream blocks see the collider with
         // the new curve already applied.
         WheelColliderOut.Value = (UnityEngine.WheelCollider) parsedWheelColliderIn;
         ActivateTrigger();
      }
   }
}//class WheelCollidersidewaysFrictionSet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Return motorTorque (Single) property of WheelCollider")]
[VisualLogicBlock("motorTorque", "UnityEngine/WheelCollider", ParentName = "WheelCollider Get")]
public class WheelCollidermotorTorqueGet : LogicBlock
{
   /// <summary>
   /// Same collider input contract as the other blocks: null or a non-WheelCollider value goes to
   /// Error.
   /// </summary>
   public Variable WheelColliderIn;
   /// <summary>
   /// Receives the collider's motorTorque as a boxed float and is left unchanged when In takes the
   /// error path.
   /// </summary>
   public Variable motortorqueOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         // The message text is fixed, so it does not tell apart a null input from an input of the
         // wrong type.
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // The float is boxed into the variable, so a reader must unbox it as float, not as double
         // or int.
         motortorqueOut.Value = parsedWheelColliderIn.motorTorque;
         ActivateTrigger();
      }
   }
}//class WheelCollidermotorTorqueGet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Sets motorTorque (Single) property of WheelCollider")]
[VisualLogicBlock("motorTorque", "UnityEngine/WheelCollider", ParentName = "WheelCollider Set")]
public class WheelCollidermotorTorqueSet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Must hold a boxed float. The direct cast in In unboxes without conversion, so a boxed int
   /// such as 5 throws InvalidCastException rather than becoming 5.0f.
   /// </summary>
   public Variable motorTorqueIn;
   public Variable WheelColliderOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // The value reaches the collider before WheelColliderOut is set, so chained blocks
         // observe the new torque.
         parsedWheelColliderIn.motorTorque = (float) motorTorqueIn.Value;
         WheelColliderOut.Value = (UnityEngine.WheelCollider) parsedWheelColliderIn;
         ActivateTrigger();
      }
   }
}//class WheelCollidermotorTorqueSet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlock("brakeTorque", "UnityEngine/WheelCollider", ParentName = "WheelCollider Get" )]
[VisualLogicBlockDescription(@"Return brakeTorque (Single) property of WheelCollider")]
public class WheelColliderbrakeTorqueGet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Receives brakeTorque as a boxed float; it is not written when the collider input is null.
   /// </summary>
   public Variable braketorqueOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // Reads the brake torque currently set on the collider, such as a value that a
         // brakeTorque Set block wrote earlier on the same instance.
         braketorqueOut.Value = parsedWheelColliderIn.brakeTorque;
         ActivateTrigger();
      }
   }
}//class WheelColliderbrakeTorqueGet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Sets brakeTorque (Single) property of WheelCollider")]
[VisualLogicBlock("brakeTorque", "UnityEngine/WheelCollider", ParentName = "WheelCollider Set")]
public class WheelColliderbrakeTorqueSet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Unboxed with (float). A null here throws NullReferenceException and a value of another
   /// numeric type throws InvalidCastException; neither case reaches the Error trigger.
   /// </summary>
   public Variable brakeTorqueIn;
   public Variable WheelColliderOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // The assignment happens before the output and trigger, so an exception from the cast
         // leaves WheelColliderOut unwritten and fires no trigger.
         parsedWheelColliderIn.brakeTorque = (float) brakeTorqueIn.Value;
         WheelColliderOut.Value = (UnityEngine.WheelCollider) parsedWheelColliderIn;
         ActivateTrigger();
      }
   }
}//class WheelColliderbrakeTorqueSet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlock("steerAngle", "UnityEngine/WheelCollider", ParentName = "WheelCollider Get" )]
[VisualLogicBlockDescription(@"Return steerAngle (Single) property of WheelCollider")]
public class WheelCollidersteerAngleGet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Receives the wheel's steer angle as a boxed float, in the degrees Unity uses for steerAngle.
   /// </summary>
   public Variable steerangleOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // Reads the angle straight from the collider, so consecutive runs can yield different
         // values as other blocks change it.
         steerangleOut.Value = parsedWheelColliderIn.steerAngle;
         ActivateTrigger();
      }
   }
}//class WheelCollidersteerAngleGet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlock("steerAngle", "UnityEngine/WheelCollider", ParentName = "WheelCollider Set" )]
[VisualLogicBlockDescription(@"Sets steerAngle (Single) property of WheelCollider")]
public class WheelCollidersteerAngleSet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Steer angle input, unboxed with (float) like the torque inputs; for example, a boxed 30f sets
   /// a 30 degree steer angle.
   /// </summary>
   public Variable steerAngleIn;
   public Variable WheelColliderOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // The angle is assigned as given; nothing in this block clamps or validates it.
         parsedWheelColliderIn.steerAngle = (float) steerAngleIn.Value;
         WheelColliderOut.Value = (UnityEngine.WheelCollider) parsedWheelColliderIn;
         ActivateTrigger();
      }
   }
}//class WheelCollidersteerAngleSet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Return isGrounded (Boolean) property of WheelCollider")]
[VisualLogicBlock("isGrounded", "UnityEngine/WheelCollider", ParentName = "WheelCollider Get")]
public class WheelColliderisGroundedGet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Receives a boxed bool from Unity's isGrounded, which the physics engine computes; no block
   /// here writes it.
   /// </summary>
   public Variable isgroundedOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // The value reflects the collider's contact state when In runs and is not refreshed
         // afterwards.
         isgroundedOut.Value = parsedWheelColliderIn.isGrounded;
         ActivateTrigger();
      }
   }
}//class WheelColliderisGroundedGet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Return rpm (Single) property of WheelCollider")]
[VisualLogicBlock("rpm", "UnityEngine/WheelCollider", ParentName = "WheelCollider Get")]
public class WheelColliderrpmGet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Receives the wheel's rotation rate as a boxed float, computed by the physics engine.
   /// </summary>
   public Variable rpmOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // A snapshot at the time of the call; a later run is needed to see a newer rpm.
         rpmOut.Value = parsedWheelColliderIn.rpm;
         ActivateTrigger();
      }
   }
}//class WheelColliderrpmGet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlock("enabled", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get" )]
[VisualLogicBlockDescription(@"Return enabled (Boolean) property of WheelCollider")]
public class WheelColliderenabledGet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Unlike most outputs here, this one is declared through a Parameter attribute as a bool named
   /// enabled.
   /// </summary>
   [Parameter(VariableType.Output, typeof(bool), Name="enabled")]
   public Variable enabledOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // enabled is a member WheelCollider inherits from Collider, which is why this block sits
         // under the Inherited Get parent.
         enabledOut.Value = parsedWheelColliderIn.enabled;
         ActivateTrigger();
      }
   }
}//class WheelColliderenabledGet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Sets enabled (Boolean) property of WheelCollider")]
[VisualLogicBlock("enabled", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set" )]
public class WheelColliderenabledSet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Declared as a bool input, and In unboxes it with (bool), so a null value throws rather than
   /// reaching Error.
   /// </summary>
   [Parameter(VariableType.Input, typeof(bool), Name="enabled")]
   public Variable enabledIn;
   public Variable WheelColliderOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // Setting false disables the collider, yet the block still outputs it and calls the
         // success trigger.
         parsedWheelColliderIn.enabled = (bool) enabledIn.Value;
         WheelColliderOut.Value = (UnityEngine.WheelCollider) parsedWheelColliderIn;
         ActivateTrigger();
      }
   }
}//class WheelColliderenabledSet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlock("attachedRigidbody", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get" )]
[VisualLogicBlockDescription(@"Return attachedRigidbody (Rigidbody) property of WheelCollider")]
public class WheelColliderattachedRigidbodyGet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Receives the Rigidbody the collider is attached to. Unity returns null when there is none,
   /// and that null is passed on without firing Error.
   /// </summary>
   public Variable attachedrigidbodyOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // Only the collider input is null-checked; a null result here is treated as a normal
         // value.
         attachedrigidbodyOut.Value = parsedWheelColliderIn.attachedRigidbody;
         ActivateTrigger();
      }
   }
}//class WheelColliderattachedRigidbodyGet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlock("isTrigger", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get" )]
[VisualLogicBlockDescription(@"Return isTrigger (Boolean) property of WheelCollider")]
public class WheelColliderisTriggerGet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Receives isTrigger as a boxed bool; the success path always writes it.
   /// </summary>
   public Variable istriggerOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // isTrigger is inherited from Collider, hence the Inherited Get parent for this block.
         istriggerOut.Value = parsedWheelColliderIn.isTrigger;
         ActivateTrigger();
      }
   }
}//class WheelColliderisTriggerGet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Sets isTrigger (Boolean) property of WheelCollider")]
[VisualLogicBlock("isTrigger", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set" )]
public class WheelColliderisTriggerSet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Unboxed with (bool) in In, so it must contain a boxed bool; an int such as 1 throws
   /// InvalidCastException.
   /// </summary>
   public Variable isTriggerIn;
   public Variable WheelColliderOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // The flag is written before the collider goes out, so chained blocks see the updated
         // isTrigger value.
         parsedWheelColliderIn.isTrigger = (bool) isTriggerIn.Value;
         WheelColliderOut.Value = (UnityEngine.WheelCollider) parsedWheelColliderIn;
         ActivateTrigger();
      }
   }
}//class WheelColliderisTriggerSet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Return material (PhysicMaterial) property of WheelCollider")]
[VisualLogicBlock("material", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get" )]
public class WheelCollidermaterialGet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Receives the collider's PhysicMaterial as a reference, or null when Unity returns none.
   /// </summary>
   public Variable materialOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // Unity's Collider.material getter gives this collider its own material instance, so
         // reading it can create a new object, unlike sharedMaterial.
         materialOut.Value = parsedWheelColliderIn.material;
         ActivateTrigger();
      }
   }
}//class WheelCollidermaterialGet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Sets material (PhysicMaterial) property of WheelCollider")]
[VisualLogicBlock("material", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set" )]
public class WheelCollidermaterialSet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Cast with (UnityEngine.PhysicMaterial), a reference cast: null passes through and is
   /// assigned, while a value of another type throws.
   /// </summary>
   public Variable materialIn;
   public Variable WheelColliderOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // The cast runs before anything is written, so a failing cast leaves both the collider
         // output and the triggers untouched.
         parsedWheelColliderIn.material = (UnityEngine.PhysicMaterial) materialIn.Value;
         WheelColliderOut.Value = (UnityEngine.WheelCollider) parsedWheelColliderIn;
         ActivateTrigger();
      }
   }
}//class WheelCollidermaterialSet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Return sharedMaterial (PhysicMaterial) property of WheelCollider")]
[VisualLogicBlock("sharedMaterial", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get" )]
public class WheelCollidersharedMaterialGet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Receives the material asset the collider refers to, without Unity creating a per-collider
   /// instance.
   /// </summary>
   public Variable sharedmaterialOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // Reading sharedMaterial returns the object other colliders may also reference, so
         // changing it through another block affects all of them.
         sharedmaterialOut.Value = parsedWheelColliderIn.sharedMaterial;
         ActivateTrigger();
      }
   }
}//class WheelCollidersharedMaterialGet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Sets sharedMaterial (PhysicMaterial) property of WheelCollider")]
[VisualLogicBlock("sharedMaterial", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Set" )]
public class WheelCollidersharedMaterialSet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Takes a PhysicMaterial reference; as with materialIn, null is accepted by the cast and
   /// assigned.
   /// </summary>
   public Variable sharedMaterialIn;
   public Variable WheelColliderOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // Assigns the reference itself, so the collider and the input variable then point at the
         // same material object.
         parsedWheelColliderIn.sharedMaterial = (UnityEngine.PhysicMaterial) sharedMaterialIn.Value;
         WheelColliderOut.Value = (UnityEngine.WheelCollider) parsedWheelColliderIn;
         ActivateTrigger();
      }
   }
}//class WheelCollidersharedMaterialSet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks

namespace Obvobex.Elrivik.UnityEngineBlocks
{[VisualLogicBlockDescription(@"Return bounds (Bounds) property of WheelCollider")]
[VisualLogicBlock("bounds", "UnityEngine/WheelCollider", ParentName = "[Inherited] WheelCollider Get")]
public class WheelColliderboundsGet : LogicBlock
{
   public Variable WheelColliderIn;
   /// <summary>
   /// Receives the collider's world-space Bounds as a boxed struct.
   /// </summary>
   public Variable boundsOut;
   [Parameter(VariableType.Output, typeof(string), Name="Error Message")]
   public Variable errorMessage;

   // Use this for initialization
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      bool success = true;
      UnityEngine.WheelCollider parsedWheelColliderIn = WheelColliderIn.Value as UnityEngine.WheelCollider;
      bool WheelColliderIn_NotNull = (parsedWheelColliderIn != null);
      if(!WheelColliderIn_NotNull)
      {
         errorMessage.Value = "WheelCollider is NULL";
         ActivateTrigger("Error");
         return;
      }
      if(WheelColliderIn_NotNull == success)
      {
         // Bounds is a struct, so boxing stores a snapshot; later movement of the collider does
         // not update the value in boundsOut.
         boundsOut.Value = parsedWheelColliderIn.bounds;
         // Fired only after boundsOut is written, so blocks linked to the success trigger read the
         // new bounds.
         ActivateTrigger();
      }
   }
}//class WheelColliderboundsGet: LogicBlock
}//namespace Obvobex.Elrivik.UnityEngineBlocks
