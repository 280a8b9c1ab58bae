/*
 * Exposes properties and methods of UnityEngine.Behaviour as visual logic blocks, one small
 * LogicBlock subclass per property read, property write or method call. Every block follows the
 * same sequence. OnInitializeDefaultData registers the Exit and Error output triggers. The In
 * entry trigger then checks that the BehaviourIn variable holds a Behaviour, writes the member's
 * value into an output Variable, and fires the parameterless trigger. If the input check fails, In
 * fills errorMessage, fires Error and leaves every other output untouched. Blocks keep no state
 * between calls beyond the Variable fields the graph reads and writes.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{  
  /// <summary>
  /// Reads Behaviour.guiText into guitextOut. The remaining Get blocks in this file repeat this
  /// shape and differ only in the property read and the output's declared type.
  /// </summary>
  [ VisualLogicBlockDescription ( "Return guiText (GUIText) property of Behaviour" )]
  [ VisualLogicBlock ( "guiText", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get" )]
  [System.Obsolete]
  public class BehaviourguiTextGet : LogicBlock
  {
    /// <summary>
    /// The input Behaviour slot. Unlike the other fields it has no Parameter attribute. Its value
    /// is only type-checked at run time inside In.
    /// </summary>
    public Variable BehaviourIn;
    /// <summary>
    /// The declared type on the Parameter attribute describes the output to the block system. The
    /// value actually stored is whatever the property returns, including null.
    /// </summary>
    [ Parameter ( VariableType.Output, typeof ( UnityEngine.GUIText ), Name = "guiText" )] public Variable guitextOut;
    /// <summary>
    /// Written only on the failure path. A successful run does not clear it, so it can still hold
    /// the text from an earlier failed run.
    /// </summary>
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    /// <summary>
    /// The trigger names registered here must match the strings later passed to ActivateTrigger,
    /// here "Error". Renaming one without the other breaks the error route.
    /// </summary>
    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      // The `as` test rejects both a null value and a value of any other type. For example, a
      // string placed in BehaviourIn yields null here and takes the Error route instead of
      // throwing on the cast below.
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        // Returning here keeps the property read below from running on a missing or wrong-typed
        // input.
        return;
      }

      // The direct cast succeeds because the `as` test above has already passed. The property
      // value is copied into the output before any trigger fires.
      guitextOut.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).guiText;
      
      // Fired without a name, unlike the named Error trigger. It runs only after the output is
      // written, so blocks connected downstream read the new value.
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Reads Behaviour.networkView into networkviewOut, with the same null and wrong-type handling as
  /// the guiText block.
  /// </summary>
  [ VisualLogicBlockDescription ( "Return networkView (NetworkView) property of Behaviour" )]
  [ VisualLogicBlock ( "networkView", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get" )]
  [System.Obsolete]
  public class BehaviournetworkViewGet : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( UnityEngine.NetworkView ), Name = "networkView" )] public Variable networkviewOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      // The output receives the property's result as returned, so a null result still leads to the
      // parameterless trigger rather than Error.
      networkviewOut.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).networkView;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Reads Behaviour.guiTexture into guitextureOut. Only the input's type is validated, not the
  /// result.
  /// </summary>
  [ VisualLogicBlockDescription ( "Return guiTexture (GUITexture) property of Behaviour" )]
  [ VisualLogicBlock ( "guiTexture", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get" )]
  [System.Obsolete]
  public class BehaviourguiTextureGet : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( UnityEngine.GUITexture ), Name = "guiTexture" )] public Variable guitextureOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      guitextureOut.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).guiTexture;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Reads Behaviour.collider into colliderOut using the same check, read and fire sequence.
  /// </summary>
  [ VisualLogicBlockDescription ( "Return collider (Collider) property of Behaviour" )]
  [ VisualLogicBlock ( "collider", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get" )]
  [System.Obsolete]
  public class BehaviourcolliderGet : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( UnityEngine.Collider ), Name = "collider" )] public Variable colliderOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      colliderOut.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).collider;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Reads Behaviour.hingeJoint into hingejointOut.
  /// </summary>
  [ VisualLogicBlockDescription ( "Return hingeJoint (HingeJoint) property of Behaviour" )]
  [ VisualLogicBlock ( "hingeJoint", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get" )]
  [System.Obsolete]
  public class BehaviourhingeJointGet : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( UnityEngine.HingeJoint ), Name = "hingeJoint" )] public Variable hingejointOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      hingejointOut.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).hingeJoint;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Reads Behaviour.particleEmitter into particleemitterOut.
  /// </summary>
  [ VisualLogicBlockDescription ( "Return particleEmitter (ParticleEmitter) property of Behaviour" )]
  [ VisualLogicBlock ( "particleEmitter", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get" )]
  [System.Obsolete]
  public class BehaviourparticleEmitterGet : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( UnityEngine.ParticleEmitter ), Name = "particleEmitter" )] public Variable particleemitterOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      particleemitterOut.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).particleEmitter;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Reads Behaviour.particleSystem into particlesystemOut. This is the only block in the file
  /// without the System.Obsolete attribute. Its run-time logic is the same as the other Get blocks.
  /// </summary>
  [ VisualLogicBlockDescription ( "Return particleSystem (ParticleSystem) property of Behaviour" )]
  [ VisualLogicBlock ( "particleSystem", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get" )]
  public class BehaviourparticleSystemGet : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( UnityEngine.ParticleSystem ), Name = "particleSystem" )] public Variable particlesystemOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      particlesystemOut.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).particleSystem;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Reads Behaviour.gameObject into gameobjectOut. It shares the menu parent "[Inherited]
  /// Behaviour Get" with the other property readers.
  /// </summary>
  [ VisualLogicBlockDescription ( "Return gameObject (GameObject) property of Behaviour" )]
  [ VisualLogicBlock ( "gameObject", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get" )]
  [System.Obsolete]
  public class BehaviourgameObjectGet : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( UnityEngine.GameObject ), Name = "gameObject" )] public Variable gameobjectOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      // This gives the GameObject the Behaviour is attached to. Downstream blocks can use it to
      // reach sibling components.
      gameobjectOut.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).gameObject;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Reads Behaviour.tag into tagOut as a string.
  /// </summary>
  [ VisualLogicBlockDescription ( "Return tag (String) property of Behaviour" )]
  [ VisualLogicBlock ( "tag", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get" )]
  [System.Obsolete]
  public class BehaviourtagGet : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "tag" )] public Variable tagOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      tagOut.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).tag;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Writes tagIn into Behaviour.tag, then passes the same Behaviour through to BehaviourOut so
  /// calls can be chained. Set blocks register the same two triggers as Get blocks.
  /// </summary>
  [ VisualLogicBlockDescription ( "Sets tag (String) property of Behaviour" )]
  [ VisualLogicBlock ( "tag", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Set" )]
  [System.Obsolete]
  public class BehaviourtagSet : LogicBlock
  {
    public Variable BehaviourIn;
    /// <summary>
    /// Only BehaviourIn is validated. This value is cast to string when assigned, so a non-string
    /// value throws InvalidCastException, while null passes through the cast as null.
    /// </summary>
    [ Parameter ( VariableType.Input, typeof ( System.String ), Name = "tag" )] public Variable tagIn;
    /// <summary>
    /// Carries out the same object that came in, not a copy. Later blocks therefore act on the
    /// Behaviour whose tag was just changed.
    /// </summary>
    public Variable BehaviourOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      ((UnityEngine.Behaviour) BehaviourIn.Value).tag = (System.String)tagIn.Value;
      
      // This line runs only after the tag assignment above completes. If that assignment throws,
      // BehaviourOut keeps its previous value and no trigger fires.
      BehaviourOut.Value = BehaviourIn.Value;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Reads Behaviour.name into nameOut.
  /// </summary>
  [ VisualLogicBlockDescription ( "Return name (String) property of Behaviour" )]
  [ VisualLogicBlock ( "name", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get" )]
  [System.Obsolete]
  public class BehaviournameGet : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "name" )] public Variable nameOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      nameOut.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).name;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Writes nameIn into Behaviour.name, then passes the input object through to BehaviourOut. The
  /// checks and ordering are the same as the tag setter.
  /// </summary>
  [ VisualLogicBlockDescription ( "Sets name (String) property of Behaviour" )]
  [ VisualLogicBlock ( "name", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Set" )]
  [System.Obsolete]
  public class BehaviournameSet : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Input, typeof ( System.String ), Name = "name" )] public Variable nameIn;
    public Variable BehaviourOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      ((UnityEngine.Behaviour) BehaviourIn.Value).name = (System.String)nameIn.Value;
      
      // As with the tag setter, the pass-through happens after the assignment, so downstream
      // blocks see the renamed object.
      BehaviourOut.Value = BehaviourIn.Value;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Reads Behaviour.hideFlags into hideflagsOut. The enum value is stored boxed in the Variable.
  /// </summary>
  [ VisualLogicBlockDescription ( "Return hideFlags (HideFlags) property of Behaviour" )]
  [ VisualLogicBlock ( "hideFlags", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Get" )]
  [System.Obsolete]
  public class BehaviourhideFlagsGet : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( UnityEngine.HideFlags ), Name = "hideFlags" )] public Variable hideflagsOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      hideflagsOut.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).hideFlags;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Writes hideFlagsIn into Behaviour.hideFlags and passes the Behaviour through to BehaviourOut.
  /// </summary>
  [ VisualLogicBlockDescription ( "Sets hideFlags (HideFlags) property of Behaviour" )]
  [ VisualLogicBlock ( "hideFlags", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Set" )]
  [System.Obsolete]
  public class BehaviourhideFlagsSet : LogicBlock
  {
    public Variable BehaviourIn;
    /// <summary>
    /// Must hold a boxed HideFlags value. The cast in In is an unboxing, so a null or a value of
    /// another type throws before the assignment takes place.
    /// </summary>
    [ Parameter ( VariableType.Input, typeof ( UnityEngine.HideFlags ), Name = "hideFlags" )] public Variable hideFlagsIn;
    public Variable BehaviourOut;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour is NULL";
        ActivateTrigger ( "Error" );
        return;
      }

      ((UnityEngine.Behaviour) BehaviourIn.Value).hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
      
      // This line is reached only if the unboxing and assignment above succeed. Otherwise neither
      // the pass-through nor any trigger happens.
      BehaviourOut.Value = BehaviourIn.Value;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Calls Behaviour.GetComponent with a System.Type argument. The display name "GetComponent" is
  /// shared with the string-based block below, and the two are told apart by their descriptions and
  /// input types.
  /// </summary>
  [ VisualLogicBlockDescription ( "Behaviour.GetComponent()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n" )]
  [ VisualLogicBlock ( "GetComponent", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do" )]
  [System.Obsolete]
  public class BehaviourGetComponentDo : LogicBlock
  {
    /// <summary>
    /// Checked in In the same way as in the property blocks. The error text here is "Behaviour
    /// Instance is NULL" rather than "Behaviour is NULL".
    /// </summary>
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;
    /// <summary>
    /// Cast to System.Type when the call is made. That cast decides which GetComponent overload the
    /// compiler binds to.
    /// </summary>
    [ Parameter ( VariableType.Input, typeof ( System.Type ), Name = "type" )] public Variable typeIn;
    [ Parameter ( VariableType.Output, typeof ( System.Type ), Name = "type" )] public Variable typeOut;
    [ Parameter ( VariableType.Output, typeof ( UnityEngine.Component ), Name = "result" )] public Variable result;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour Instance is NULL";
        ActivateTrigger ( "Error" );
        return;
      }
      // The result is whatever Component GetComponent returns for the given type. When no matching
      // component is attached, Unity returns null and the parameterless trigger still fires.
      result.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).GetComponent((System.Type)typeIn.Value);
      // Echoes the input type to an output of the same name, so later blocks can reuse it without
      // a separate connection to the input.
      typeOut.Value = typeIn.Value;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Same as the Type-based GetComponent block, but the component type is given as a string name.
  /// </summary>
  [ VisualLogicBlockDescription ( "Behaviour.GetComponent()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n" )]
  [ VisualLogicBlock ( "GetComponent", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do" )]
  [System.Obsolete]
  public class BehaviourGetComponentDo1 : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;
    /// <summary>
    /// Cast to System.String in In. This selects the string overload of GetComponent instead of the
    /// Type overload.
    /// </summary>
    [ Parameter ( VariableType.Input, typeof ( System.String ), Name = "type" )] public Variable typeIn;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "type" )] public Variable typeOut;
    [ Parameter ( VariableType.Output, typeof ( UnityEngine.Component ), Name = "result" )] public Variable result;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour Instance is NULL";
        ActivateTrigger ( "Error" );
        return;
      }
      // The lookup is by type name. A name that matches no attached component gives a null result,
      // not the Error trigger.
      result.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).GetComponent((System.String)typeIn.Value);
      // Passes the same string through unchanged, mirroring the Type-based block.
      typeOut.Value = typeIn.Value;
      
      ActivateTrigger ();
    }
  }
  
  /// <summary>
  /// Calls Behaviour.GetComponentInChildren with a System.Type. Unity searches the Behaviour's own
  /// GameObject and then its children for a matching component.
  /// </summary>
  [ VisualLogicBlockDescription ( "Behaviour.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - Behaviour Instance (Behaviour)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n" )]
  [ VisualLogicBlock ( "GetComponentInChildren", "UnityEngine/Behaviour", ParentName = "[Inherited] Behaviour Do" )]
  [System.Obsolete]
  public class BehaviourGetComponentInChildrenDo : LogicBlock
  {
    public Variable BehaviourIn;
    [ Parameter ( VariableType.Output, typeof ( System.String ), Name = "Error Message" )] public Variable errorMessage;
    /// <summary>
    /// The parameter name "t" is kept as it stands for both the input and the echoed output.
    /// </summary>
    [ Parameter ( VariableType.Input, typeof ( System.Type ), Name = "t" )] public Variable tIn;
    [ Parameter ( VariableType.Output, typeof ( System.Type ), Name = "t" )] public Variable tOut;
    [ Parameter ( VariableType.Output, typeof ( UnityEngine.Component ), Name = "result" )] public Variable result;

    public override void  OnInitializeDefaultData ()
    {
      RegisterOutputTrigger ( "Exit" );
      RegisterOutputTrigger ( "Error" );
    }

    [EntryTrigger]
    public void In ()
    {
      if ( ( BehaviourIn.Value as UnityEngine.Behaviour ) == null ) 
      {
        errorMessage.Value = "Behaviour Instance is NULL";
        ActivateTrigger ( "Error" );
        return;
      }
      // Only the Behaviour input is validated before the call. tIn is cast straight to
      // System.Type, so a non-Type value throws InvalidCastException here.
      result.Value = ((UnityEngine.Behaviour) BehaviourIn.Value).GetComponentInChildren((System.Type)tIn.Value);
      // The echo happens after the lookup, so a throw in the call above leaves tOut unchanged.
      tOut.Value = tIn.Value;
      
      ActivateTrigger ();
    }
  }
}
