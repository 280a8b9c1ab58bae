/*
 * Exposes properties of UnityEngine.ExitGUIException as visual logic blocks: four blocks read
 * InnerException, HelpLink, Message or Source into an output variable, and two write HelpLink or
 * Source from an input variable. Every block registers the same Exit and Error triggers and does
 * its work in In. In reads the object from ExitGUIExceptionIn and casts it with as. It then either
 * reads or writes one property and activates the unnamed trigger, or writes a fixed message to
 * errorMessage and activates Error. The Set blocks also pass the same object on through
 * ExitGUIExceptionOut, so later blocks in a graph can keep working on it.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// The four Get blocks share the ParentName "[Inherited] ExitGUIException Get" and the two Set
    /// blocks share "[Inherited] ExitGUIException Set". The category path is the same for all six.
    /// </summary>
    [VisualLogicBlock("InnerException", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Get")]
    [VisualLogicBlockDescription("Return InnerException (Exception) property of ExitGUIException")]
    public class ExitGUIExceptionInnerExceptionGet : LogicBlock
    {
        /// <summary>
        /// Holds the object to read. Nothing checks its type until In runs, so a value of any type
        /// can arrive here.
        /// </summary>
        public Variable ExitGUIExceptionIn;

        /// <summary>
        /// Receives InnerException exactly as it is. That is null when the exception wraps nothing,
        /// and a null result still takes the success path.
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.Exception), Name = "InnerException")] public Variable innerexceptionOut;

        /// <summary>
        /// Written only on the failure paths, so a successful run leaves whatever value this
        /// variable held before.
        /// </summary>
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")] public Variable errorMessage;

        // Initialize the available triggers.
        public override void OnInitializeDefaultData()
        {
            // These names must match the strings In passes to ActivateTrigger. In names only
            // "Error"; on success it calls ActivateTrigger with no argument.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // Read once, so the null check and the cast below work on the same value.
            var caller = ExitGUIExceptionIn.Value;

            if(caller != null)
            {
                 // The as cast yields null instead of throwing when the value is another type. For
                 // example, a string "abc" lands in the else branch with the same message as an
                 // empty input.
                 var tempValue = caller as UnityEngine.ExitGUIException;

                 if (tempValue != null)
                 { 
                     innerexceptionOut.Value = tempValue.InnerException;
                     ActivateTrigger();
                 }
                 else
                 {
                     errorMessage.Value = "ExitGUIException is NULL";
                     ActivateTrigger("Error");
                 }
                
            }
            else
            {
                 // Empty input: reports the error and activates Error, leaving innerexceptionOut
                 // unchanged.
                 errorMessage.Value = "ExitGUIException is NULL";
                 ActivateTrigger("Error");
            }
        }
    }

    [VisualLogicBlock("HelpLink", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Get")]
    [VisualLogicBlockDescription("Return HelpLink (String) property of ExitGUIException")]
    public class ExitGUIExceptionHelpLinkGet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;

        [Parameter(VariableType.Output, typeof(System.String), Name = "HelpLink")] public Variable helplinkOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")] public Variable errorMessage;

        // Initialize the available triggers.
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // Same read-check-cast sequence as the InnerException block; only the property that is
            // read differs.
            var caller = ExitGUIExceptionIn.Value;

            if(caller != null)
            {
                 var tempValue = caller as UnityEngine.ExitGUIException;

                 if (tempValue != null)
                 { 
                     // A null HelpLink is passed through as a success, not as an error.
                     helplinkOut.Value = tempValue.HelpLink;
                     ActivateTrigger();
                 }
                 else
                 {
                     errorMessage.Value = "ExitGUIException is NULL";
                     ActivateTrigger("Error");
                 }
                
            }
            else
            {
                 errorMessage.Value = "ExitGUIException is NULL";
                 ActivateTrigger("Error");
            }
        }
    }

    [VisualLogicBlock("HelpLink", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Set")]
    [VisualLogicBlockDescription("Sets HelpLink (String) property of ExitGUIException")]
    public class ExitGUIExceptionHelpLinkSet : LogicBlock
    {
        /// <summary>
        /// The exception to modify; the Set block changes this object in place.
        /// </summary>
        public Variable ExitGUIExceptionIn;

        [Parameter(VariableType.Input, typeof(String), Name = "HelpLink")]
        public Variable HelpLinkIn;

        /// <summary>
        /// Receives the input object itself once the property has been written.
        /// </summary>
        public Variable ExitGUIExceptionOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")] public Variable errorMessage;

        // Initialize the available triggers.
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            var caller = ExitGUIExceptionIn.Value;

            if(caller != null)
            {
                 var tempValue = caller as UnityEngine.ExitGUIException;

                 if (tempValue != null)
                 { 
                     // The explicit cast turns null into a null string, which clears HelpLink. A
                     // value of another type throws InvalidCastException, and since In has no try
                     // block that exception leaves the block with neither trigger activated.
                     tempValue.HelpLink = (System.String) HelpLinkIn.Value;
                     // Passes on the reference that was just changed, so downstream blocks see the
                     // new HelpLink.
                     ExitGUIExceptionOut.Value = caller;
                     ActivateTrigger();
                 }
                 else
                 {
                     errorMessage.Value = "ExitGUIException is NULL";
                     ActivateTrigger("Error");
                 }
                
            }
            else
            {
                 errorMessage.Value = "ExitGUIException is NULL";
                 ActivateTrigger("Error");
               
            }
        }
    }

    [VisualLogicBlock("Message", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Get")]
    [VisualLogicBlockDescription("Return Message (String) property of ExitGUIException")]
    public class ExitGUIExceptionMessageGet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;

        [Parameter(VariableType.Output, typeof(System.String), Name = "Message")] public Variable messageOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")] public Variable errorMessage;

        // Initialize the available triggers.
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            var caller = ExitGUIExceptionIn.Value;

            if(caller != null)
            {
                 var tempValue = caller as UnityEngine.ExitGUIException;

                 if (tempValue != null)
                 { 
                     // Message has only a getter on System.Exception, so this file offers it only
                     // as a Get block.
                     messageOut.Value = tempValue.Message;
                     ActivateTrigger();
                 }
                 else
                 {
                     errorMessage.Value = "ExitGUIException is NULL";
                     ActivateTrigger("Error");
                 }
                
            }
            else
            {
                 errorMessage.Value = "ExitGUIException is NULL";
                 ActivateTrigger("Error");
            }
        }
    }

    [VisualLogicBlock("Source", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Get")]
    [VisualLogicBlockDescription("Return Source (String) property of ExitGUIException")]
    public class ExitGUIExceptionSourceGet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;

        [Parameter(VariableType.Output, typeof(System.String), Name = "Source")] public Variable sourceOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")] public Variable errorMessage;

        // Initialize the available triggers.
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            var caller = ExitGUIExceptionIn.Value;

            if(caller != null)
            {
                 var tempValue = caller as UnityEngine.ExitGUIException;

                 if (tempValue != null)
                 { 
                     // Any string, including null, is copied to sourceOut and counts as success.
                     sourceOut.Value = tempValue.Source;
                     ActivateTrigger();
                 }
                 else
                 {
                     errorMessage.Value = "ExitGUIException is NULL";
                     ActivateTrigger("Error");
                 }
                
            }
            else
            {
                 errorMessage.Value = "ExitGUIException is NULL";
                 ActivateTrigger("Error");
            }
        }
    }

    [VisualLogicBlock("Source", "UnityEngine/ExitGUIException", ParentName = "[Inherited] ExitGUIException Set")]
    [VisualLogicBlockDescription("Sets Source (String) property of ExitGUIException")]
    public class ExitGUIExceptionSourceSet : LogicBlock
    {
        public Variable ExitGUIExceptionIn;

        [Parameter(VariableType.Input, typeof(String), Name = "Source")]
        public Variable SourceIn;

        public Variable ExitGUIExceptionOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")] public Variable errorMessage;

        // Initialize the available triggers.
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            var caller = ExitGUIExceptionIn.Value;

            if(caller != null)
            {
                 var tempValue = caller as UnityEngine.ExitGUIException;

                 if (tempValue != null)
                 { 
                     // Same cast rule as the HelpLink setter: null clears Source, and a non-string
                     // value throws out of In.
                     tempValue.Source = (System.String) SourceIn.Value;
                     // The same object goes out, now carrying the new Source.
                     ExitGUIExceptionOut.Value = caller;
                     ActivateTrigger();
                 }
                 else
                 {
                     errorMessage.Value = "ExitGUIException is NULL";
                     ActivateTrigger("Error");
                 }
                
            }
            else
            {
                 errorMessage.Value = "ExitGUIException is NULL";
                 ActivateTrigger("Error");
               
            }
        }
    }


}
