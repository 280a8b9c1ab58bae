/*
 * Exposes seven Cloth physics properties to the visual logic graph as pairs of get and set blocks,
 * each one a LogicBlock subclass. Every block runs the same way. Its In entry trigger reads
 * ClothIn. If that value is missing or is not a Cloth, In writes a message to errorMessage and
 * fires Error. Otherwise a get block copies the property into its output variable, while a set
 * block writes its input value into the property and passes the same Cloth on through ClothOut.
 * OnInitializeDefaultData registers the Exit and Error triggers by name, and the blocks share no
 * state beyond the Cloth they are handed.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
/*------------------ SYSTEM GENERATED - DO NOT MODIFY MANUALLY ------------------*/
/*GENERATOR: Obvobex.Elrivik.UnityEngineBlocks.ClothGetSetBlocksGen */

using System;
using Obvobex.Elrivik.Runtime;
// UnityEngine
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/**
Cloth.bendingStiffness

Input parameter:
    Cloth Instance (Cloth)
    
Output parameter:
    bendingStiffness (Single)
*/

[VisualLogicBlockDescription("Return bendingStiffness (Single) property of Cloth")]
[VisualLogicBlock("bendingStiffness", "UnityEngine/Cloth", ParentName = "Cloth Get")]
public class ClothbendingStiffnessGet : LogicBlock
{

    /// <summary>
    /// Graph input that should hold a UnityEngine.Cloth; In reads it with an as-cast, so a value of
    /// any other type takes the same path as a missing cloth.
    /// </summary>
    public Variable ClothIn;
    /// <summary>
    /// Receives the float read from bendingStiffness on success; it is left as it was when the
    /// Error path runs.
    /// </summary>
    public Variable bendingstiffnessOut;
    /// <summary>
    /// Written only on the Error path, with fixed text; a successful run does not clear a message
    /// left by an earlier failure.
    /// </summary>
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    /// <summary>
    /// Registers the two named outputs the graph can wire; In fires Error by that name and calls
    /// ActivateTrigger with no name on success.
    /// </summary>
    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          // The local shadows the field of the same name; the check below uses
          // UnityEngine.Object's overloaded inequality, so a Cloth that has been destroyed also
          // counts as null.
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          // A missing cloth is reported and the block stops without touching bendingstiffnessOut.
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // Reads the live value at the moment In fires; for example, a cloth with
                // bendingStiffness 0.5 yields 0.5, and later changes to the cloth only show up
                // when In fires again.
                bendingstiffnessOut.Value = ClothIn.bendingStiffness;
                ActivateTrigger();
          }
    }
}

/**
Cloth.bendingStiffness

Input Variable:
    Cloth Instance (Cloth),
   bendingStiffness (Single)
    
Output Variable:
    Cloth Instance (Cloth)
*/

[VisualLogicBlockDescription("Sets bendingStiffness (Single) property of Cloth")]
[VisualLogicBlock("bendingStiffness", "UnityEngine/Cloth", ParentName = "Cloth Set")]
public class ClothbendingStiffnessSet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// New value for the property; In casts it to float when it fires.
    /// </summary>
    public Variable bendingStiffnessIn;
    /// <summary>
    /// Receives the same Cloth instance after the write, so further blocks can keep working on it.
    /// </summary>
    public Variable ClothOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            // On this path the new value is not applied and ClothOut keeps whatever it held
            // before.
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // A failed cast here throws out of In instead of reaching the Error trigger; the
                // property is written before ClothOut is set, so downstream blocks see the updated
                // cloth.
                ClothIn.bendingStiffness = (float)bendingStiffnessIn.Value;
                ClothOut.Value = ClothIn;
                ActivateTrigger();
          }
    }
}

/**
Cloth.stretchingStiffness

Input parameter:
    Cloth Instance (Cloth)
    
Output parameter:
    stretchingStiffness (Single)
*/

[VisualLogicBlockDescription("Return stretchingStiffness (Single) property of Cloth")]
[VisualLogicBlock("stretchingStiffness", "UnityEngine/Cloth", ParentName = "Cloth Get")]
public class ClothstretchingStiffnessGet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// Holds the stretchingStiffness float after a successful run.
    /// </summary>
    public Variable stretchingstiffnessOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          // A wrong-typed or destroyed cloth gives null here, the same as an empty input.
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // The value is copied as the cloth reports it at this call; for example, a
                // stiffness of 1 is output as 1.
                stretchingstiffnessOut.Value = ClothIn.stretchingStiffness;
                ActivateTrigger();
          }
    }
}

/**
Cloth.stretchingStiffness

Input Variable:
    Cloth Instance (Cloth),
   stretchingStiffness (Single)
    
Output Variable:
    Cloth Instance (Cloth)
*/

[VisualLogicBlockDescription("Sets stretchingStiffness (Single) property of Cloth")]
[VisualLogicBlock("stretchingStiffness", "UnityEngine/Cloth", ParentName = "Cloth Set")]
public class ClothstretchingStiffnessSet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// Cast to float in In before it reaches the cloth.
    /// </summary>
    public Variable stretchingStiffnessIn;
    public Variable ClothOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // The write happens before ClothOut is set and before the success trigger, so
                // anything reacting to the trigger sees the new stiffness.
                ClothIn.stretchingStiffness = (float)stretchingStiffnessIn.Value;
                ClothOut.Value = ClothIn;
                ActivateTrigger();
          }
    }
}

/**
Cloth.damping

Input parameter:
    Cloth Instance (Cloth)
    
Output parameter:
    damping (Single)
*/

[VisualLogicBlockDescription("Return damping (Single) property of Cloth")]
[VisualLogicBlock("damping", "UnityEngine/Cloth", ParentName = "Cloth Get")]
public class ClothdampingGet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// Holds the damping float after a successful run; untouched on the Error path.
    /// </summary>
    public Variable dampingOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          // The same null and type check as the other blocks: either failure leads to the "Cloth
          // is NULL" message.
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // For example, a cloth whose damping is 0.2 yields 0.2 here.
                dampingOut.Value = ClothIn.damping;
                ActivateTrigger();
          }
    }
}

/**
Cloth.damping

Input Variable:
    Cloth Instance (Cloth),
   damping (Single)
    
Output Variable:
    Cloth Instance (Cloth)
*/

[VisualLogicBlockDescription("Sets damping (Single) property of Cloth")]
[VisualLogicBlock("damping", "UnityEngine/Cloth", ParentName = "Cloth Set")]
public class ClothdampingSet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// Cast to float in In; a value that is not a float makes the cast throw rather than fire
    /// Error.
    /// </summary>
    public Variable dampingIn;
    public Variable ClothOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // The cloth is changed in place, and ClothOut then refers to that same object
                // rather than a separate one.
                ClothIn.damping = (float)dampingIn.Value;
                ClothOut.Value = ClothIn;
                ActivateTrigger();
          }
    }
}

/**
Cloth.thickness

Input parameter:
    Cloth Instance (Cloth)
    
Output parameter:
    thickness (Single)
*/

[VisualLogicBlockDescription("Return thickness (Single) property of Cloth")]
[VisualLogicBlock("thickness", "UnityEngine/Cloth", ParentName = "Cloth Get")]
public class CloththicknessGet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// Holds the thickness float after a successful run.
    /// </summary>
    public Variable thicknessOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // Output holds the value at this moment only; later edits to the cloth do not
                // update it until In fires again.
                thicknessOut.Value = ClothIn.thickness;
                ActivateTrigger();
          }
    }
}

/**
Cloth.thickness

Input Variable:
    Cloth Instance (Cloth),
   thickness (Single)
    
Output Variable:
    Cloth Instance (Cloth)
*/

[VisualLogicBlockDescription("Sets thickness (Single) property of Cloth")]
[VisualLogicBlock("thickness", "UnityEngine/Cloth", ParentName = "Cloth Set")]
public class CloththicknessSet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// Cast to float before it is applied.
    /// </summary>
    public Variable thicknessIn;
    public Variable ClothOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // Applied before ClothOut is set and the success trigger fires.
                ClothIn.thickness = (float)thicknessIn.Value;
                ClothOut.Value = ClothIn;
                ActivateTrigger();
          }
    }
}

/**
Cloth.externalAcceleration

Input parameter:
    Cloth Instance (Cloth)
    
Output parameter:
    externalAcceleration (Vector3)
*/

[VisualLogicBlockDescription("Return externalAcceleration (Vector3) property of Cloth")]
[VisualLogicBlock("externalAcceleration", "UnityEngine/Cloth", ParentName = "Cloth Get")]
public class ClothexternalAccelerationGet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// Holds the Vector3 read from externalAcceleration.
    /// </summary>
    public Variable externalaccelerationOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // Copies all three components at once; for example, (0, -1, 0) on the cloth is
                // output as (0, -1, 0).
                externalaccelerationOut.Value = ClothIn.externalAcceleration;
                ActivateTrigger();
          }
    }
}

/**
Cloth.externalAcceleration

Input Variable:
    Cloth Instance (Cloth),
   externalAcceleration (Vector3)
    
Output Variable:
    Cloth Instance (Cloth)
*/

[VisualLogicBlockDescription("Sets externalAcceleration (Vector3) property of Cloth")]
[VisualLogicBlock("externalAcceleration", "UnityEngine/Cloth", ParentName = "Cloth Set")]
public class ClothexternalAccelerationSet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// Must hold a Vector3 when In fires, since it is cast directly to that type.
    /// </summary>
    public Variable externalAccelerationIn;
    public Variable ClothOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // The whole vector replaces the previous one; for example, an input of (1, 0, 0)
                // becomes the cloth's externalAcceleration exactly.
                ClothIn.externalAcceleration = (Vector3)externalAccelerationIn.Value;
                ClothOut.Value = ClothIn;
                ActivateTrigger();
          }
    }
}

/**
Cloth.randomAcceleration

Input parameter:
    Cloth Instance (Cloth)
    
Output parameter:
    randomAcceleration (Vector3)
*/

[VisualLogicBlockDescription("Return randomAcceleration (Vector3) property of Cloth")]
[VisualLogicBlock("randomAcceleration", "UnityEngine/Cloth", ParentName = "Cloth Get")]
public class ClothrandomAccelerationGet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// Holds the Vector3 read from randomAcceleration.
    /// </summary>
    public Variable randomaccelerationOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // Copies all three components in one read from the live cloth.
                randomaccelerationOut.Value = ClothIn.randomAcceleration;
                ActivateTrigger();
          }
    }
}

/**
Cloth.randomAcceleration

Input Variable:
    Cloth Instance (Cloth),
   randomAcceleration (Vector3)
    
Output Variable:
    Cloth Instance (Cloth)
*/

[VisualLogicBlockDescription("Sets randomAcceleration (Vector3) property of Cloth")]
[VisualLogicBlock("randomAcceleration", "UnityEngine/Cloth", ParentName = "Cloth Set")]
public class ClothrandomAccelerationSet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// Cast to Vector3 in In before it is applied.
    /// </summary>
    public Variable randomAccelerationIn;
    public Variable ClothOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // The whole vector replaces the previous value before the cloth is passed on
                // through ClothOut.
                ClothIn.randomAcceleration = (Vector3)randomAccelerationIn.Value;
                ClothOut.Value = ClothIn;
                ActivateTrigger();
          }
    }
}

/**
Cloth.useGravity

Input parameter:
    Cloth Instance (Cloth)
    
Output parameter:
    useGravity (Boolean)
*/

[VisualLogicBlockDescription("Return useGravity (Boolean) property of Cloth")]
[VisualLogicBlock("useGravity", "UnityEngine/Cloth", ParentName = "Cloth Get")]
public class ClothuseGravityGet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// Holds the bool read from useGravity.
    /// </summary>
    public Variable usegravityOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // True or false is copied straight from the cloth at the moment In fires.
                usegravityOut.Value = ClothIn.useGravity;
                ActivateTrigger();
          }
    }
}

/**
Cloth.useGravity

Input Variable:
    Cloth Instance (Cloth),
   useGravity (Boolean)
    
Output Variable:
    Cloth Instance (Cloth)
*/

[VisualLogicBlockDescription("Sets useGravity (Boolean) property of Cloth")]
[VisualLogicBlock("useGravity", "UnityEngine/Cloth", ParentName = "Cloth Set")]
public class ClothuseGravitySet : LogicBlock
{

    public Variable ClothIn;
    /// <summary>
    /// Cast to bool in In, so it has to hold a bool.
    /// </summary>
    public Variable useGravityIn;
    public Variable ClothOut;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData() 
    {
        this.RegisterOutputTrigger("Exit");
        this.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
          
          bool expected = true;
          Cloth ClothIn = this.ClothIn.Value as Cloth;
          bool hasCloth = ClothIn != null;
          if (!hasCloth)
          {
            errorMessage.Value = "Cloth is NULL";
            ActivateTrigger("Error");
            return;
          }
          else if (hasCloth == expected) {
                // The flag is set on the cloth before ClothOut is assigned and the success trigger
                // fires.
                ClothIn.useGravity = (bool)useGravityIn.Value;
                ClothOut.Value = ClothIn;
                ActivateTrigger();
          }
    }
}

}  // namespace
