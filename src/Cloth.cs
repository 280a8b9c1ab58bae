/*
 * Exposes Unity Component calls on a Cloth (CompareTag, and the overloads of SendMessageUpwards,
 * SendMessage and BroadcastMessage) as visual logic blocks, with one class per overload. When a
 * block's entry trigger method In runs, it reads its inputs from its Variable fields, makes one
 * Unity call on the Cloth held in ClothIn, and copies each input value to the output Variable of
 * the same name. It then fires an output trigger chosen by the outcome. OnInitializeDefaultData
 * registers the trigger names the block can fire. The messaging blocks all follow one pattern: a
 * missing Cloth sets an error message and fires Error, and otherwise the call runs and the Cloth
 * is passed on through result.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #pragma warning disable 0168
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using System;

    /// <summary>
    /// Block for Cloth.CompareTag. It branches on the comparison instead of always leaving through
    /// a single exit, which makes it the only block here that chooses its trigger from the call's
    /// return value.
    /// </summary>
    [ System.ObsoleteAttribute ]
    [ VisualLogicBlockDescription("Cloth.CompareTag()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n") ]
    [ VisualLogicBlock("CompareTag", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do") ]
    public class ClothCompareTagDo : LogicBlock
    {
        /// <summary>
        /// Holds the Cloth the block acts on. Unlike the ports below, it carries no Parameter
        /// attribute.
        /// </summary>
        public Variable ClothIn;
        
        /// <summary>
        /// Declared as an output port, but In never writes to it in this block, because In does no
        /// null check.
        /// </summary>
        [ Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" ) ]
        public Variable errorMessage;
        
        /// <summary>
        /// The tag to compare against the Cloth's GameObject tag. It is cast to string, so a null
        /// value reaches CompareTag as null.
        /// </summary>
        [ Parameter( VariableType.In, typeof(System.String), Name = "tag" ) ]
        public Variable tagIn;
        
        /// <summary>
        /// Receives the input tag unchanged, so later blocks can read it from this block's outputs.
        /// </summary>
        [ Parameter( VariableType.Out, typeof(System.String), Name = "tag" ) ]
        public Variable tagOut;
        
        /// <summary>
        /// Holds the boxed bool that CompareTag returns. In reads it back to pick the branch.
        /// </summary>
        [ Parameter( VariableType.Out, typeof(System.Boolean), Name = "result" ) ]
        public Variable result;
        
        /// <summary>
        /// Registers the two branch names. In fires "FALSE" by name and calls ActivateTrigger with
        /// no name on the true path.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Name registered for the true branch.
            RegisterOutputTrigger("TRUE");
            // Name registered for the false branch, which In fires by this exact string.
            RegisterOutputTrigger("FALSE");
        }
        
        [ EntryTrigger ]
        public void In()
        {
            // A direct cast with no null check. A value that is not a Cloth makes the cast throw
            // InvalidCastException, and a null value throws NullReferenceException at the
            // CompareTag call, so neither output trigger fires in those cases.
            var thisCloth = (UnityEngine.Cloth)ClothIn.Value;
            // The result is stored before the branch, so both branches see the same value in
            // result. For example, a tag of "Player" on a GameObject tagged "Player" stores true.
            result.Value = thisCloth.CompareTag((System.String)(tagIn.Value) );
            // The tag is copied before any trigger fires, so tagOut already holds it on either
            // branch.
            tagOut.Value = tagIn.Value;
            // Unboxes the bool just written by the CompareTag line. The value is always a bool
            // here because that line assigns CompareTag's return value.
            if ((System.Boolean)(result.Value))
            {
                // True path: fires the trigger with no name given.
                ActivateTrigger();
            }
            else
            {
                // False path: fires the registered "FALSE" trigger.
                ActivateTrigger("FALSE");
            }
        }
    }
    
    /// <summary>
    /// Block for the three-argument SendMessageUpwards, which calls the named method on the Cloth's
    /// GameObject and then on each of its ancestors, passing value and following the options.
    /// </summary>
    [ VisualLogicBlock("SendMessageUpwards", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do") ]
    [ VisualLogicBlockDescription("Cloth.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n") ]
    [ System.ObsoleteAttribute ]
    public class ClothSendMessageUpwardsDo : LogicBlock
    {
        /// <summary>
        /// Holds the Cloth the message starts from. A null value, or any object that is not a
        /// Cloth, sends In down the Error path.
        /// </summary>
        public Variable ClothIn;
        
        /// <summary>
        /// Set only when ClothIn holds no Cloth, just before the Error trigger fires.
        /// </summary>
        [ Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" ) ]
        public Variable errorMessage;
        
        /// <summary>
        /// Name of the method the message invokes on receiving components.
        /// </summary>
        [ Parameter( VariableType.In, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameOut;
        
        /// <summary>
        /// Argument passed to each receiving method. It is an object, so any boxed value or
        /// reference can go through.
        /// </summary>
        [ Parameter( VariableType.In, typeof(System.Object), Name = "value" ) ]
        public Variable valueIn;
        
        [ Parameter( VariableType.Out, typeof(System.Object), Name = "value" ) ]
        public Variable valueOut;
        
        /// <summary>
        /// Unboxed to SendMessageOptions in In. With RequireReceiver, Unity logs an error if no
        /// component handles the message, and with DontRequireReceiver it stays silent.
        /// </summary>
        [ Parameter( VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options" ) ]
        public Variable optionsIn;
        
        [ Parameter( VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options" ) ]
        public Variable optionsOut;
        /// <summary>
        /// Receives the Cloth itself after a successful call. It has no Parameter attribute, unlike
        /// the other outputs.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Registers "Exit" and "Error". In fires "Error" by name and calls ActivateTrigger with no
        /// name on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [ EntryTrigger ]
        public void In()
        {
            // The as cast yields null both for a null input and for an object of another type. For
            // example, a Transform in ClothIn produces the "Cloth Instance is NULL" message.
            UnityEngine.Cloth thisCloth = (ClothIn.Value as UnityEngine.Cloth);
            // Guards the Unity call. Without this check, a missing Cloth would throw a
            // NullReferenceException instead of taking the Error route.
            if (thisCloth == null)
            {
               errorMessage.Value = ("Cloth Instance is NULL");
               ActivateTrigger("Error");
               // Returns before any output is copied, so on the Error path the output ports keep
               // whatever they held before.
               return;
            }
            // The Unity call runs synchronously, so every receiving method has finished before the
            // outputs below are written.
            thisCloth.SendMessageUpwards((System.String)(methodNameIn.Value), (System.Object)(valueIn.Value), (UnityEngine.SendMessageOptions)(optionsIn.Value) );
            // Inputs are copied to outputs only after the call succeeds, then the trigger fires
            // last, so the outputs are already set when it fires.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Passes the Cloth on so later blocks can reuse the same instance.
            result.Value = thisCloth;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Two-argument SendMessageUpwards overload: passes value upward through the hierarchy with
    /// Unity's default options.
    /// </summary>
    [ VisualLogicBlock("SendMessageUpwards", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do") ]
    [ VisualLogicBlockDescription("Cloth.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n") ]
    [ System.ObsoleteAttribute ]
    public class ClothSendMessageUpwardsDo1 : LogicBlock
    {
        /// <summary>
        /// Holds the Cloth to start from. Anything that is not a Cloth, null included, takes the
        /// Error path.
        /// </summary>
        public Variable ClothIn;
        
        /// <summary>
        /// Written only on the Error path.
        /// </summary>
        [ Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" ) ]
        public Variable errorMessage;
        
        [ Parameter( VariableType.In, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameOut;
        
        [ Parameter( VariableType.In, typeof(System.Object), Name = "value" ) ]
        public Variable valueIn;
        
        [ Parameter( VariableType.Out, typeof(System.Object), Name = "value" ) ]
        public Variable valueOut;
        /// <summary>
        /// Receives the Cloth after the call succeeds.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Same trigger names as the other messaging blocks.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [ EntryTrigger ]
        public void In()
        {
            // A null input and a wrong type both become null here and are reported with the same
            // message.
            UnityEngine.Cloth thisCloth = (ClothIn.Value as UnityEngine.Cloth);
            if (thisCloth == null)
            {
               errorMessage.Value = ("Cloth Instance is NULL");
               ActivateTrigger("Error");
               // Stops before the call, so no message is sent and no output is written.
               return;
            }
            // Sends the message with the value and no explicit options.
            thisCloth.SendMessageUpwards((System.String)(methodNameIn.Value), (System.Object)(valueIn.Value) );
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // Passes the Cloth on, after both echoed inputs have been copied.
            result.Value = thisCloth;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// One-argument SendMessageUpwards overload: calls the named method with no argument on the
    /// GameObject and its ancestors.
    /// </summary>
    [ VisualLogicBlockDescription("Cloth.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n") ]
    [ VisualLogicBlock("SendMessageUpwards", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do") ]
    [ System.ObsoleteAttribute ]
    public class ClothSendMessageUpwardsDo2 : LogicBlock
    {
        /// <summary>
        /// Holds the Cloth to start from. A missing Cloth takes the Error path.
        /// </summary>
        public Variable ClothIn;
        
        /// <summary>
        /// Written only when ClothIn holds no Cloth.
        /// </summary>
        [ Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" ) ]
        public Variable errorMessage;
        
        [ Parameter( VariableType.In, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameOut;
        /// <summary>
        /// Receives the Cloth after the call succeeds.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Registers "Exit" and "Error", as the other messaging blocks do.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [ EntryTrigger ]
        public void In()
        {
            // Null or a non-Cloth value becomes null here.
            UnityEngine.Cloth thisCloth = (ClothIn.Value as UnityEngine.Cloth);
            if (thisCloth == null)
            {
               errorMessage.Value = ("Cloth Instance is NULL");
               ActivateTrigger("Error");
               return;
            }
            // Only the method name is passed, so receiving methods are called without an argument.
            thisCloth.SendMessageUpwards((System.String)(methodNameIn.Value) );
            methodNameOut.Value = methodNameIn.Value;
            // Passes the Cloth on after the method name has been copied.
            result.Value = thisCloth;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// SendMessageUpwards overload with a method name and options but no value.
    /// </summary>
    [ System.ObsoleteAttribute ]
    [ VisualLogicBlockDescription("Cloth.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n") ]
    [ VisualLogicBlock("SendMessageUpwards", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do") ]
    public class ClothSendMessageUpwardsDo3 : LogicBlock
    {
        /// <summary>
        /// Holds the Cloth to start from. A missing Cloth takes the Error path.
        /// </summary>
        public Variable ClothIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" ) ]
        public Variable errorMessage;
        
        [ Parameter( VariableType.In, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameOut;
        
        /// <summary>
        /// Unboxed to SendMessageOptions in In, which controls whether a missing receiver is
        /// reported.
        /// </summary>
        [ Parameter( VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options" ) ]
        public Variable optionsIn;
        
        [ Parameter( VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options" ) ]
        public Variable optionsOut;
        /// <summary>
        /// Receives the Cloth after the call succeeds.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Registers "Exit" and "Error".
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [ EntryTrigger ]
        public void In()
        {
            // The as cast turns a wrong type into null, so a wrong type is handled the same way as
            // a missing Cloth.
            UnityEngine.Cloth thisCloth = (ClothIn.Value as UnityEngine.Cloth);
            if (thisCloth == null)
            {
               errorMessage.Value = ("Cloth Instance is NULL");
               ActivateTrigger("Error");
               return;
            }
            // Sends the message without an argument, using the given options.
            thisCloth.SendMessageUpwards((System.String)(methodNameIn.Value), (UnityEngine.SendMessageOptions)(optionsIn.Value) );
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Passes the Cloth on after the name and options have been copied.
            result.Value = thisCloth;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Three-argument SendMessage block: unlike the Upwards variants, it calls the named method
    /// only on the components of the Cloth's own GameObject.
    /// </summary>
    [ VisualLogicBlockDescription("Cloth.SendMessage()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n") ]
    [ System.ObsoleteAttribute ]
    [ VisualLogicBlock("SendMessage", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do") ]
    public class ClothSendMessageDo : LogicBlock
    {
        /// <summary>
        /// Holds the Cloth whose GameObject receives the message.
        /// </summary>
        public Variable ClothIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" ) ]
        public Variable errorMessage;
        
        [ Parameter( VariableType.In, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameOut;
        
        /// <summary>
        /// Argument passed to each receiving method.
        /// </summary>
        [ Parameter( VariableType.In, typeof(System.Object), Name = "value" ) ]
        public Variable valueIn;
        
        [ Parameter( VariableType.Out, typeof(System.Object), Name = "value" ) ]
        public Variable valueOut;
        
        /// <summary>
        /// Unboxed to SendMessageOptions in In.
        /// </summary>
        [ Parameter( VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options" ) ]
        public Variable optionsIn;
        
        [ Parameter( VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options" ) ]
        public Variable optionsOut;
        /// <summary>
        /// Receives the Cloth after the call succeeds.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Registers "Exit" and "Error".
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [ EntryTrigger ]
        public void In()
        {
            // A wrong type and null both fail this cast and take the Error path.
            UnityEngine.Cloth thisCloth = (ClothIn.Value as UnityEngine.Cloth);
            if (thisCloth == null)
            {
               errorMessage.Value = ("Cloth Instance is NULL");
               ActivateTrigger("Error");
               return;
            }
            // Unity calls the named method on every component of this GameObject that has it,
            // before the next line runs.
            thisCloth.SendMessage((System.String)(methodNameIn.Value), (System.Object)(valueIn.Value), (UnityEngine.SendMessageOptions)(optionsIn.Value) );
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Passes the Cloth on after the three echoed inputs have been copied.
            result.Value = thisCloth;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Two-argument SendMessage block: the method name and value, with default options, on the
    /// Cloth's own GameObject.
    /// </summary>
    [ VisualLogicBlock("SendMessage", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do") ]
    [ System.ObsoleteAttribute ]
    [ VisualLogicBlockDescription("Cloth.SendMessage()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n") ]
    public class ClothSendMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Holds the Cloth whose GameObject receives the message.
        /// </summary>
        public Variable ClothIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" ) ]
        public Variable errorMessage;
        
        [ Parameter( VariableType.In, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameOut;
        
        [ Parameter( VariableType.In, typeof(System.Object), Name = "value" ) ]
        public Variable valueIn;
        
        [ Parameter( VariableType.Out, typeof(System.Object), Name = "value" ) ]
        public Variable valueOut;
        /// <summary>
        /// Receives the Cloth after the call succeeds.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Registers "Exit" and "Error".
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [ EntryTrigger ]
        public void In()
        {
            // Null for both missing and wrongly typed input.
            UnityEngine.Cloth thisCloth = (ClothIn.Value as UnityEngine.Cloth);
            if (thisCloth == null)
            {
               errorMessage.Value = ("Cloth Instance is NULL");
               ActivateTrigger("Error");
               return;
            }
            // Sends the value with no explicit options.
            thisCloth.SendMessage((System.String)(methodNameIn.Value), (System.Object)(valueIn.Value) );
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // Passes the Cloth on after the method name and value have been copied.
            result.Value = thisCloth;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// One-argument SendMessage block: calls the named method with no argument on the Cloth's own
    /// GameObject.
    /// </summary>
    [ VisualLogicBlock("SendMessage", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do") ]
    [ System.ObsoleteAttribute ]
    [ VisualLogicBlockDescription("Cloth.SendMessage()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n") ]
    public class ClothSendMessageDo2 : LogicBlock
    {
        /// <summary>
        /// Holds the Cloth whose GameObject receives the message.
        /// </summary>
        public Variable ClothIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" ) ]
        public Variable errorMessage;
        
        [ Parameter( VariableType.In, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameOut;
        /// <summary>
        /// Receives the Cloth after the call succeeds.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Registers "Exit" and "Error".
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [ EntryTrigger ]
        public void In()
        {
            // Null for both missing and wrongly typed input.
            UnityEngine.Cloth thisCloth = (ClothIn.Value as UnityEngine.Cloth);
            if (thisCloth == null)
            {
               errorMessage.Value = ("Cloth Instance is NULL");
               ActivateTrigger("Error");
               return;
            }
            // Only the method name is passed.
            thisCloth.SendMessage((System.String)(methodNameIn.Value) );
            methodNameOut.Value = methodNameIn.Value;
            // Passes the Cloth on after the method name has been copied.
            result.Value = thisCloth;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// SendMessage block with a method name and options but no value.
    /// </summary>
    [ VisualLogicBlock("SendMessage", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do") ]
    [ System.ObsoleteAttribute ]
    [ VisualLogicBlockDescription("Cloth.SendMessage()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n") ]
    public class ClothSendMessageDo3 : LogicBlock
    {
        /// <summary>
        /// Holds the Cloth whose GameObject receives the message.
        /// </summary>
        public Variable ClothIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" ) ]
        public Variable errorMessage;
        
        [ Parameter( VariableType.In, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameOut;
        
        /// <summary>
        /// Unboxed to SendMessageOptions in In.
        /// </summary>
        [ Parameter( VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options" ) ]
        public Variable optionsIn;
        
        [ Parameter( VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options" ) ]
        public Variable optionsOut;
        /// <summary>
        /// Receives the Cloth after the call succeeds.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Registers "Exit" and "Error".
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [ EntryTrigger ]
        public void In()
        {
            // Null for both missing and wrongly typed input.
            UnityEngine.Cloth thisCloth = (ClothIn.Value as UnityEngine.Cloth);
            if (thisCloth == null)
            {
               errorMessage.Value = ("Cloth Instance is NULL");
               ActivateTrigger("Error");
               return;
            }
            // Sends the message without an argument, using the given options.
            thisCloth.SendMessage((System.String)(methodNameIn.Value), (UnityEngine.SendMessageOptions)(optionsIn.Value) );
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Passes the Cloth on after the name and options have been copied.
            result.Value = thisCloth;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Three-argument BroadcastMessage block: calls the named method on the Cloth's GameObject and
    /// on each of its children, the opposite direction to SendMessageUpwards.
    /// </summary>
    [ System.ObsoleteAttribute ]
    [ VisualLogicBlockDescription("Cloth.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n") ]
    [ VisualLogicBlock("BroadcastMessage", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do") ]
    public class ClothBroadcastMessageDo : LogicBlock
    {
        /// <summary>
        /// Holds the Cloth the broadcast starts from.
        /// </summary>
        public Variable ClothIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" ) ]
        public Variable errorMessage;
        
        [ Parameter( VariableType.In, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameOut;
        
        /// <summary>
        /// This port is named parameter rather than value, matching the argument name of
        /// BroadcastMessage.
        /// </summary>
        [ Parameter( VariableType.In, typeof(System.Object), Name = "parameter" ) ]
        public Variable parameterIn;
        
        [ Parameter( VariableType.Out, typeof(System.Object), Name = "parameter" ) ]
        public Variable parameterOut;
        
        /// <summary>
        /// Unboxed to SendMessageOptions in In.
        /// </summary>
        [ Parameter( VariableType.In, typeof(UnityEngine.SendMessageOptions), Name = "options" ) ]
        public Variable optionsIn;
        
        [ Parameter( VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name = "options" ) ]
        public Variable optionsOut;
        /// <summary>
        /// Receives the Cloth after the call succeeds.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Registers "Exit" and "Error".
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [ EntryTrigger ]
        public void In()
        {
            // Null for both missing and wrongly typed input.
            UnityEngine.Cloth thisCloth = (ClothIn.Value as UnityEngine.Cloth);
            if (thisCloth == null)
            {
               errorMessage.Value = ("Cloth Instance is NULL");
               ActivateTrigger("Error");
               return;
            }
            // Broadcasts down the hierarchy with the given argument and options.
            thisCloth.BroadcastMessage((System.String)(methodNameIn.Value), (System.Object)(parameterIn.Value), (UnityEngine.SendMessageOptions)(optionsIn.Value) );
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Passes the Cloth on after the three echoed inputs have been copied.
            result.Value = thisCloth;
            ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Two-argument BroadcastMessage block: the method name and parameter, with default options,
    /// sent to the GameObject and its children.
    /// </summary>
    [ VisualLogicBlockDescription("Cloth.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Cloth Instance (Cloth)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n") ]
    [ System.ObsoleteAttribute ]
    [ VisualLogicBlock("BroadcastMessage", "UnityEngine/Cloth", ParentName = "[Inherited] Cloth Do") ]
    public class ClothBroadcastMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Holds the Cloth the broadcast starts from.
        /// </summary>
        public Variable ClothIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" ) ]
        public Variable errorMessage;
        
        [ Parameter( VariableType.In, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameIn;
        
        [ Parameter( VariableType.Out, typeof(System.String), Name = "methodName" ) ]
        public Variable methodNameOut;
        
        /// <summary>
        /// Argument handed to each receiving method in the hierarchy.
        /// </summary>
        [ Parameter( VariableType.In, typeof(System.Object), Name = "parameter" ) ]
        public Variable parameterIn;
        
        [ Parameter( VariableType.Out, typeof(System.Object), Name = "parameter" ) ]
        public Variable parameterOut;
        /// <summary>
        /// Receives the Cloth after the call succeeds.
        /// </summary>
        public Variable result;
        
        /// <summary>
        /// Registers "Exit" and "Error".
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [ EntryTrigger ]
        public void In()
        {
            // Null for both missing and wrongly typed input.
            UnityEngine.Cloth thisCloth = (ClothIn.Value as UnityEngine.Cloth);
            if (thisCloth == null)
            {
               errorMessage.Value = ("Cloth Instance is NULL");
               ActivateTrigger("Error");
               return;
            }
            // Broadcasts with the argument and no explicit options.
            thisCloth.BroadcastMessage((System.String)(methodNameIn.Value), (System.Object)(parameterIn.Value) );
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = thisCloth;
            // Fires last, after the Cloth and both echoed inputs have been written.
            ActivateTrigger();
        }
    }
}
