/*
 * Wraps UnityEngine ParticleSystem component and messaging calls as visual logic blocks:
 * GetComponentsInChildren, GetComponents, CompareTag, SendMessageUpwards and SendMessage, with one
 * class per overload. Each class is a LogicBlock whose Variable fields are its ports.
 * OnInitializeDefaultData registers the block's output triggers, and the [EntryTrigger] method In
 * runs when the block is entered. In reads the input Variables and calls the Unity method on the
 * instance. It then copies each input to its same-named output and fires a trigger. Every block
 * except CompareTag first casts the instance with `as` and sends a null to the "Error" trigger
 * with a message. CompareTag instead branches on the boolean result. The blocks share no state.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Exposes the GetComponentsInChildren(Type) overload. This class and every other block in the
    /// file carry [System.Obsolete()], so the compiler warns wherever code refers to them. The
    /// VisualLogicBlock attribute files each block under "UnityEngine/ParticleSystem" beneath the
    /// same parent name. The description string lists the block's input and output ports in plain
    /// text.
    /// </summary>
    [System.Obsolete()]
  [VisualLogicBlockDescription("ParticleSystem.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
  [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
  public class ParticleSystemGetComponentsInChildrenDo : LogicBlock
  {
    /// <summary>
    /// Instance port, with no Parameter attribute unlike the other ports. In reads it with `as`, so
    /// null or any value that is not a ParticleSystem takes the Error path instead of throwing.
    /// </summary>
    public Variable ParticleSystemIn;
    /// <summary>
    /// Written only on the Error path. A later successful run leaves the old message in place.
    /// </summary>
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (Type), Name = "t")]
    public Variable tIn;
    [Parameter(VariableType.Output, typeof (Type), Name = "t")]
    public Variable tOut;
    [Parameter(VariableType.Output, typeof (Component[]), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      // The success path calls ActivateTrigger() with no name, and the null path fires "Error" by
      // name.
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      ParticleSystem obj = ParticleSystemIn.Value as ParticleSystem;
      // obj is typed ParticleSystem, so this comparison uses UnityEngine.Object equality. A
      // destroyed instance therefore also counts as null and goes to Error.
      if (obj == null)
      {
        errorMessage.Value = "ParticleSystem Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // `as Type` turns a non-Type input into null instead of throwing, and that null is passed
        // to Unity as is. The returned Component[] array is stored directly in result.
        result.Value = obj.GetComponentsInChildren(tIn.Value as Type);
        // Passes the requested Type through unchanged, so the output port holds the same Type
        // object that came in.
        tOut.Value = tIn.Value;
        // This is reached only when obj is non-null. It runs after all outputs are written, so
        // blocks wired to the trigger see the new values.
        ActivateTrigger();
      }
    }
  }
    /// <summary>
    /// Exposes the GetComponentsInChildren(Type, bool) overload. It works like the block above but
    /// adds an includeInactive port pair, whose input is passed to Unity and then echoed out.
    /// </summary>
    [System.Obsolete()]
  [VisualLogicBlockDescription("ParticleSystem.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
  [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
  public class ParticleSystemGetComponentsInChildrenDo1 : LogicBlock
  {
    public Variable ParticleSystemIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (Type), Name = "t")]
    public Variable tIn;
    [Parameter(VariableType.Output, typeof (Type), Name = "t")]
    public Variable tOut;
    [Parameter(VariableType.Input, typeof (bool), Name = "includeInactive")]
    public Variable includeInactiveIn;
    [Parameter(VariableType.Output, typeof (bool), Name = "includeInactive")]
    public Variable includeInactiveOut;
    [Parameter(VariableType.Output, typeof (Component[]), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      ParticleSystem obj = ParticleSystemIn.Value as ParticleSystem;
      if (obj == null)
      {
        errorMessage.Value = "ParticleSystem Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // The (bool) unboxing needs includeInactiveIn to hold a boxed bool. Null or any other type
        // throws here before any output is written, so neither trigger fires.
        result.Value = obj.GetComponentsInChildren(tIn.Value as Type, (bool) includeInactiveIn.Value);
        tOut.Value = tIn.Value;
        // Passes the includeInactive flag through unchanged, with no conversion.
        includeInactiveOut.Value = includeInactiveIn.Value;
        ActivateTrigger();
      }
    }
  }
    /// <summary>
    /// Exposes GetComponents(Type), which searches only the GameObject the particle system is on,
    /// not its children. Otherwise it matches the GetComponentsInChildren block, with the port
    /// named "type" instead of "t".
    /// </summary>
    [System.Obsolete()]
  [VisualLogicBlockDescription("ParticleSystem.GetComponents()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
  [VisualLogicBlock("GetComponents", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
  public class ParticleSystemGetComponentsDo : LogicBlock
  {
    public Variable ParticleSystemIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (Type), Name = "type")]
    public Variable typeIn;
    [Parameter(VariableType.Output, typeof (Type), Name = "type")]
    public Variable typeOut;
    [Parameter(VariableType.Output, typeof (Component[]), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      ParticleSystem obj = ParticleSystemIn.Value as ParticleSystem;
      if (obj == null)
      {
        errorMessage.Value = "ParticleSystem Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // As above, a non-Type input becomes null through `as` before Unity receives it.
        result.Value = obj.GetComponents(typeIn.Value as Type);
        typeOut.Value = typeIn.Value;
        ActivateTrigger();
      }
    }
  }
    /// <summary>
    /// Exposes CompareTag as a branching block. It registers "TRUE" and "FALSE" in place of "Exit"
    /// and "Error", and it has no null path that writes errorMessage.
    /// </summary>
    [System.Obsolete()]
  [VisualLogicBlockDescription("ParticleSystem.CompareTag()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
  [VisualLogicBlock("CompareTag", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
  public class ParticleSystemCompareTagDo : LogicBlock
  {
    public Variable ParticleSystemIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "tag")]
    public Variable tagIn;
    [Parameter(VariableType.Output, typeof (string), Name = "tag")]
    public Variable tagOut;
    [Parameter(VariableType.Output, typeof (bool), Name = "result")]
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      // In fires "FALSE" by name for a false result and calls ActivateTrigger() with no name for a
      // true one.
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }

    [EntryTrigger]
    public void In()
    {
      // This is a direct cast with no null check. A non-ParticleSystem value throws
      // InvalidCastException, and a null reaches the CompareTag call. In both cases no trigger
      // fires and no output is written.
      ParticleSystem particleSystem = (ParticleSystem) ParticleSystemIn.Value;
      // The (string) cast accepts null but throws on any non-string. The bool is boxed into result
      // and read back from there by the branch below.
      result.Value = (object) particleSystem.CompareTag((string) tagIn.Value);
      // Passes the tag through only after CompareTag has returned.
      tagOut.Value = tagIn.Value;
      // For example, a tag input "Player" on an object tagged "Player" stores true and calls
      // ActivateTrigger(). A tag input "Enemy" on the same object stores false and fires "FALSE".
      if ((bool) result.Value)
        ActivateTrigger();
      else
        ActivateTrigger("FALSE");
    }
  }
    /// <summary>
    /// Exposes SendMessageUpwards(string, object, SendMessageOptions). Unity calls the named method
    /// on the MonoBehaviours of this GameObject and then on each of its ancestors. All three inputs
    /// are echoed to their outputs.
    /// </summary>
    [System.Obsolete()]
  [VisualLogicBlockDescription("ParticleSystem.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
  public class ParticleSystemSendMessageUpwardsDo : LogicBlock
  {
    public Variable ParticleSystemIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.Input, typeof (object), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Output, typeof (object), Name = "value")]
    public Variable valueOut;
    [Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    /// <summary>
    /// Has no Parameter attribute. In writes the particle system instance here on success.
    /// </summary>
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      ParticleSystem particleSystem = ParticleSystemIn.Value as ParticleSystem;
      if (particleSystem == null)
      {
        errorMessage.Value = "ParticleSystem Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // optionsIn must hold a boxed SendMessageOptions, and unboxing null throws before any
        // message is sent. valueIn is passed as object with no cast, so it may be null or any
        // type.
        particleSystem.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        valueOut.Value = valueIn.Value;
        optionsOut.Value = optionsIn.Value;
        // Stores the same instance that came in, so a following block can take it from here rather
        // than from the original source.
        result.Value = (object) particleSystem;
        ActivateTrigger();
      }
    }
  }
    /// <summary>
    /// Exposes the SendMessageUpwards(string, object) overload. It is the block above without the
    /// options port pair, so Unity's default options apply.
    /// </summary>
    [System.Obsolete()]
  [VisualLogicBlockDescription("ParticleSystem.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
  public class ParticleSystemSendMessageUpwardsDo1 : LogicBlock
  {
    public Variable ParticleSystemIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.Input, typeof (object), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Output, typeof (object), Name = "value")]
    public Variable valueOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      ParticleSystem particleSystem = ParticleSystemIn.Value as ParticleSystem;
      if (particleSystem == null)
      {
        errorMessage.Value = "ParticleSystem Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // Only methodName is cast. The value goes through untouched.
        particleSystem.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        valueOut.Value = valueIn.Value;
        // Same pass-through of the instance into result as in the other message blocks.
        result.Value = (object) particleSystem;
        ActivateTrigger();
      }
    }
  }
    /// <summary>
    /// Exposes the SendMessageUpwards(string) overload, with methodName as the only parameter port
    /// pair.
    /// </summary>
    [System.Obsolete()]
  [VisualLogicBlockDescription("ParticleSystem.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
  public class ParticleSystemSendMessageUpwardsDo2 : LogicBlock
  {
    public Variable ParticleSystemIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      ParticleSystem particleSystem = ParticleSystemIn.Value as ParticleSystem;
      if (particleSystem == null)
      {
        errorMessage.Value = "ParticleSystem Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // The (string) cast lets a null method name through to Unity.
        particleSystem.SendMessageUpwards((string) methodNameIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        result.Value = (object) particleSystem;
        ActivateTrigger();
      }
    }
  }
    /// <summary>
    /// Exposes the SendMessageUpwards(string, SendMessageOptions) overload, with no value port
    /// pair.
    /// </summary>
    [System.Obsolete()]
  [VisualLogicBlockDescription("ParticleSystem.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
  public class ParticleSystemSendMessageUpwardsDo3 : LogicBlock
  {
    public Variable ParticleSystemIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      ParticleSystem particleSystem = ParticleSystemIn.Value as ParticleSystem;
      if (particleSystem == null)
      {
        errorMessage.Value = "ParticleSystem Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // As in the full overload, a null or mismatched optionsIn throws during unboxing before
        // the message is sent.
        particleSystem.SendMessageUpwards((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = (object) particleSystem;
        ActivateTrigger();
      }
    }
  }
    /// <summary>
    /// Exposes SendMessage(string, object, SendMessageOptions). Unity calls the named method only
    /// on the MonoBehaviours of the particle system's own GameObject, not on its ancestors. The two
    /// attributes are listed in the opposite order from the other blocks.
    /// </summary>
    [System.Obsolete()]
  [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
  [VisualLogicBlockDescription("ParticleSystem.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
  public class ParticleSystemSendMessageDo : LogicBlock
  {
    public Variable ParticleSystemIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.Input, typeof (object), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Output, typeof (object), Name = "value")]
    public Variable valueOut;
    [Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
    public Variable optionsIn;
    [Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
    public Variable optionsOut;
    /// <summary>
    /// Has no Parameter attribute. It receives the particle system instance on success, as in the
    /// upward variants.
    /// </summary>
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      ParticleSystem particleSystem = ParticleSystemIn.Value as ParticleSystem;
      if (particleSystem == null)
      {
        errorMessage.Value = "ParticleSystem Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // The argument handling matches the upward block. optionsIn must be a boxed
        // SendMessageOptions, and valueIn is passed without a cast.
        particleSystem.SendMessage((string) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        valueOut.Value = valueIn.Value;
        optionsOut.Value = optionsIn.Value;
        result.Value = (object) particleSystem;
        ActivateTrigger();
      }
    }
  }
    /// <summary>
    /// Exposes the SendMessage(string, object) overload, with no options port pair.
    /// </summary>
    [System.Obsolete()]
  [VisualLogicBlockDescription("ParticleSystem.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
  [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
  public class ParticleSystemSendMessageDo1 : LogicBlock
  {
    public Variable ParticleSystemIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    [Parameter(VariableType.Input, typeof (object), Name = "value")]
    public Variable valueIn;
    [Parameter(VariableType.Output, typeof (object), Name = "value")]
    public Variable valueOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      ParticleSystem particleSystem = ParticleSystemIn.Value as ParticleSystem;
      if (particleSystem == null)
      {
        errorMessage.Value = "ParticleSystem Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // Both arguments are echoed unchanged after the call returns.
        particleSystem.SendMessage((string) methodNameIn.Value, valueIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        valueOut.Value = valueIn.Value;
        result.Value = (object) particleSystem;
        ActivateTrigger();
      }
    }
  }
    /// <summary>
    /// Exposes the SendMessage(string) overload, with methodName as the only parameter port pair.
    /// </summary>
    [System.Obsolete()]
  [VisualLogicBlockDescription("ParticleSystem.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystem Instance (ParticleSystem)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
  [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Do")]
  public class ParticleSystemSendMessageDo2 : LogicBlock
  {
    public Variable ParticleSystemIn;
    [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
    public Variable methodNameIn;
    [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
    public Variable methodNameOut;
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
      ParticleSystem particleSystem = ParticleSystemIn.Value as ParticleSystem;
      if (particleSystem == null)
      {
        errorMessage.Value = "ParticleSystem Instance is NULL";
        ActivateTrigger("Error");
      }
      else
      {
        // The outputs below are written only after SendMessage returns.
        particleSystem.SendMessage((string) methodNameIn.Value);
        methodNameOut.Value = methodNameIn.Value;
        result.Value = (object) particleSystem;
        ActivateTrigger();
      }
    }
  }
}
