/*
 * Wraps single properties of UnityEngine.InteractiveCloth as visual logic blocks. Each class
 * either reads one property into an output variable or writes an input variable into one property.
 * Every block registers Exit and Error triggers in OnInitializeDefaultData. Its In entry method
 * follows one path: cast the cloth input with as, send a null or wrongly typed input to Error with
 * text in errorMessage, otherwise do the read or write and call ActivateTrigger. Set blocks also
 * hand the same cloth reference on through InteractiveClothOut once the write is done.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// The first argument matches the property this block's In writes. The category string and
/// ParentName are the same for every Set block in this file, so that first argument and the class
/// name are what differ between them.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("stretchingStiffness", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Set")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Sets stretchingStiffness (Single) property of InteractiveCloth")]
public class InteractiveClothstretchingStiffnessSet : Obvobex.Elrivik.Runtime.LogicBlock
{
  /// <summary>
  /// Holds the cloth to change. In reads its Value with an as-cast, so a value of any other type is
  /// treated the same as null.
  /// </summary>
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  public Obvobex.Elrivik.Runtime.Variable stretchingStiffnessIn = null;
  /// <summary>
  /// Receives the same cloth reference after the write. It is left untouched when In takes the
  /// Error path.
  /// </summary>
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothOut = null;
  /// <summary>
  /// Declared as a string output named Error Message. In writes it only on the failure path and
  /// never clears it on success, so after an error followed by a success it still holds the old
  /// text as far as this block is concerned.
  /// </summary>
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  /// <summary>
  /// Registers the two named output triggers. In names only Error when it fires a trigger; on
  /// success it calls the parameterless ActivateTrigger overload.
  /// </summary>
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTrigger]
  public void In()
  {
    bool carry = true;
    // as returns null instead of throwing when Value holds another type or is null. For example, a
    // Transform wired to this input ends up on the Error path with the same NULL message as a
    // missing cloth.
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    // The comparison uses UnityEngine.Object's overloaded inequality. A cloth component that was
    // destroyed but is still referenced therefore also counts as null and is reported rather than
    // touched.
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      // The message is written before the trigger is activated, so it is already in place for
      // anything connected to Error.
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Only the cloth input is type-checked; this value is cast directly. Something that cannot be
    // cast to float throws here rather than going to Error. Example: an input of 0.5f sets the
    // stiffness to 0.5, and the cloth then goes to InteractiveClothOut.
    InteractiveClothInCast.stretchingStiffness = (float)stretchingStiffnessIn.Value;
    // This runs after the property write, so the output carries the cloth in its updated state. It
    // is the same object reference, not a copy.
    InteractiveClothOut.Value = InteractiveClothInCast;
    // Reached only after a successful write. The failure path returned earlier, so at most one
    // trigger fires per call.
    ActivateTrigger();
  }
}

/// <summary>
/// Get counterpart of the damping Set block below. It reads the property and has no cloth output,
/// so only the value is passed on.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("damping", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Return damping (Single) property of InteractiveCloth")]
public class InteractiveClothdampingGet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  /// <summary>
  /// Receives the cloth's damping as read when In runs. Because the value is a float, it is a
  /// snapshot and does not follow later changes to the cloth.
  /// </summary>
  public Obvobex.Elrivik.Runtime.Variable dampingOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      // On this path dampingOut keeps whatever it held before, since only errorMessage is written.
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Read only after the null guard. On a null reference this property access would throw instead
    // of reaching the Error path.
    dampingOut.Value = InteractiveClothInCast.damping;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("damping", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Set")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Sets damping (Single) property of InteractiveCloth")]
public class InteractiveClothdampingSet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  /// <summary>
  /// Expected to hold a float. In casts it without a prior check.
  /// </summary>
  public Obvobex.Elrivik.Runtime.Variable dampingIn = null;
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Example: with dampingIn holding 0.2f, the cloth's damping becomes 0.2 before the reference
    // is copied to InteractiveClothOut. A value that cannot be cast to float throws here, after
    // the cloth check has already passed, so errorMessage is not set.
    InteractiveClothInCast.damping = (float)dampingIn.Value;
    InteractiveClothOut.Value = InteractiveClothInCast;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("thickness", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Return thickness (Single) property of InteractiveCloth")]
public class InteractiveCloththicknessGet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  /// <summary>
  /// Unlike the enabled, vertices, normals and transform outputs further down, this field has no
  /// Parameter attribute, so no type or display name is declared for it here.
  /// </summary>
  public Obvobex.Elrivik.Runtime.Variable thicknessOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // The float is copied into the output. A later change to the cloth's thickness is not
    // reflected until In runs again.
    thicknessOut.Value = InteractiveClothInCast.thickness;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("thickness", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Set")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Sets thickness (Single) property of InteractiveCloth")]
public class InteractiveCloththicknessSet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  public Obvobex.Elrivik.Runtime.Variable thicknessIn = null;
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Example: an input of 0.01f sets thickness to 0.01 on the very object held by
    // InteractiveClothIn, because the cast cloth and the input value are one reference.
    InteractiveClothInCast.thickness = (float)thicknessIn.Value;
    InteractiveClothOut.Value = InteractiveClothInCast;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("externalAcceleration", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Return externalAcceleration (Vector3) property of InteractiveCloth")]
public class InteractiveClothexternalAccelerationGet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  /// <summary>
  /// Receives a Vector3 copy of the property.
  /// </summary>
  public Obvobex.Elrivik.Runtime.Variable externalaccelerationOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Vector3 is a struct, so the output holds a copy. Changing that copy afterwards does not
    // alter the cloth's acceleration.
    externalaccelerationOut.Value = InteractiveClothInCast.externalAcceleration;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("externalAcceleration", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Set")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Sets externalAcceleration (Vector3) property of InteractiveCloth")]
public class InteractiveClothexternalAccelerationSet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  public Obvobex.Elrivik.Runtime.Variable externalAccelerationIn = null;
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // The input must cast to UnityEngine.Vector3. The whole vector is assigned at once. Example:
    // an input of (1, 0, 0) replaces all three components, since modifying a component of the
    // value returned by the property would only change a copy.
    InteractiveClothInCast.externalAcceleration = (UnityEngine.Vector3)externalAccelerationIn.Value;
    InteractiveClothOut.Value = InteractiveClothInCast;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("randomAcceleration", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Return randomAcceleration (Vector3) property of InteractiveCloth")]
public class InteractiveClothrandomAccelerationGet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  /// <summary>
  /// Filled with a copy of randomAcceleration, like the externalAcceleration output above.
  /// </summary>
  public Obvobex.Elrivik.Runtime.Variable randomaccelerationOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Read after the guard and stored by value, so the output is independent of later writes to
    // the cloth.
    randomaccelerationOut.Value = InteractiveClothInCast.randomAcceleration;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("randomAcceleration", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Set")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Sets randomAcceleration (Vector3) property of InteractiveCloth")]
public class InteractiveClothrandomAccelerationSet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  public Obvobex.Elrivik.Runtime.Variable randomAccelerationIn = null;
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Same whole-vector assignment as the externalAcceleration Set block. A value that is not a
    // Vector3 throws here instead of reaching Error.
    InteractiveClothInCast.randomAcceleration = (UnityEngine.Vector3)randomAccelerationIn.Value;
    InteractiveClothOut.Value = InteractiveClothInCast;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("useGravity", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Return useGravity (Boolean) property of InteractiveCloth")]
public class InteractiveClothuseGravityGet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  /// <summary>
  /// Receives the cloth's useGravity flag as a bool.
  /// </summary>
  public Obvobex.Elrivik.Runtime.Variable usegravityOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // On a destroyed or missing cloth this line is never reached, and usegravityOut keeps its
    // previous value.
    usegravityOut.Value = InteractiveClothInCast.useGravity;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("useGravity", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Set")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Sets useGravity (Boolean) property of InteractiveCloth")]
public class InteractiveClothuseGravitySet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  public Obvobex.Elrivik.Runtime.Variable useGravityIn = null;
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Example: a boxed true input turns gravity on for the cloth, and the same cloth is then
    // placed in InteractiveClothOut. A missing input value cannot be cast to bool and throws here.
    InteractiveClothInCast.useGravity = (bool)useGravityIn.Value;
    InteractiveClothOut.Value = InteractiveClothInCast;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("selfCollision", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Return selfCollision (Boolean) property of InteractiveCloth")]
public class InteractiveClothselfCollisionGet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  /// <summary>
  /// Receives the cloth's selfCollision flag as a bool.
  /// </summary>
  public Obvobex.Elrivik.Runtime.Variable selfcollisionOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Stored only after the guard, so an Error run leaves selfcollisionOut unchanged.
    selfcollisionOut.Value = InteractiveClothInCast.selfCollision;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("selfCollision", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Set")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Sets selfCollision (Boolean) property of InteractiveCloth")]
public class InteractiveClothselfCollisionSet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  public Obvobex.Elrivik.Runtime.Variable selfCollisionIn = null;
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // The flag is written before the cloth reference is output, so anything reading
    // InteractiveClothOut sees the new selfCollision value.
    InteractiveClothInCast.selfCollision = (bool)selfCollisionIn.Value;
    InteractiveClothOut.Value = InteractiveClothInCast;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("enabled", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Return enabled (Boolean) property of InteractiveCloth")]
public class InteractiveClothenabledGet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  /// <summary>
  /// The Parameter attribute fixes this output's type to bool and its display name to enabled,
  /// which the property outputs above leave undeclared.
  /// </summary>
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(bool), Name = "enabled")]
  public Obvobex.Elrivik.Runtime.Variable enabledOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Reads the component's enabled flag from the cast cloth, after the guard.
    enabledOut.Value = InteractiveClothInCast.enabled;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("enabled", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Set")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Sets enabled (Boolean) property of InteractiveCloth")]
public class InteractiveClothenabledSet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  /// <summary>
  /// Declared as a bool input named enabled. The cast in In still throws if the value cannot be
  /// cast to bool.
  /// </summary>
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.InputVariable, typeof(bool), Name = "enabled")]
  public Obvobex.Elrivik.Runtime.Variable enabledIn = null;
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Example: an input of false disables the cloth component. The block still outputs the same
    // reference and activates its trigger as on any other successful write.
    InteractiveClothInCast.enabled = (bool)enabledIn.Value;
    InteractiveClothOut.Value = InteractiveClothInCast;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("vertices", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Return vertices (Vector3[]) property of InteractiveCloth")]
public class InteractiveClothverticesGet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  /// <summary>
  /// Declared as a Vector3[] output named vertices.
  /// </summary>
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(UnityEngine.Vector3[]), Name = "vertices")]
  public Obvobex.Elrivik.Runtime.Variable verticesOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // The array returned by the property is stored as one value. This block does not check it for
    // null or length, so an empty array is passed on like any other.
    verticesOut.Value = InteractiveClothInCast.vertices;
    ActivateTrigger();
  }
}

[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("normals", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Return normals (Vector3[]) property of InteractiveCloth")]
public class InteractiveClothnormalsGet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  /// <summary>
  /// Declared as a Vector3[] output named normals.
  /// </summary>
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(UnityEngine.Vector3[]), Name = "normals")]
  public Obvobex.Elrivik.Runtime.Variable normalsOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Stored as returned by the property, with no length or null check. As with vertices, nothing
    // here relates its length to any other output.
    normalsOut.Value = InteractiveClothInCast.normals;
    ActivateTrigger();
  }
}

/// <summary>
/// The class also carries System.Obsolete, so compiling code that refers to it raises a warning.
/// Its In still reads the property like every other Get block.
/// </summary>
[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("transform", "UnityEngine/InteractiveCloth",
  ParentName = "[Inherited] InteractiveCloth Get")]
[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(
  "Return transform (Transform) property of InteractiveCloth")]
[System.Obsolete]
public class InteractiveClothtransformGet : Obvobex.Elrivik.Runtime.LogicBlock
{
  public Obvobex.Elrivik.Runtime.Variable InteractiveClothIn = null;
  /// <summary>
  /// Declared as a Transform output named transform.
  /// </summary>
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(UnityEngine.Transform), Name = "transform")]
  public Obvobex.Elrivik.Runtime.Variable transformOut = null;
  [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OutputVariable, typeof(string), Name = "Error Message")]
  public Obvobex.Elrivik.Runtime.Variable errorMessage = null;
  public override void OnInitializeDefaultData()
  {
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
  }
  [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
  public void In()
  {
    bool carry = true;
    UnityEngine.InteractiveCloth InteractiveClothInCast = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
    bool bCarry = InteractiveClothInCast != null;
    if (!bCarry)
    {
      errorMessage.Value = "InteractiveCloth is NULL";
      ActivateTrigger("Error");
      return;
    }
    if (bCarry != (carry == true)) return;
    // Transform is a reference type, so the output refers to the live Transform of the cloth's
    // GameObject, and later moves of that object are visible through it.
    transformOut.Value = InteractiveClothInCast.transform;
    ActivateTrigger();
  }
}
}
