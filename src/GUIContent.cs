/*
 * Exposes UnityEngine.GUIContent to visual logic graphs in two ways. Set blocks write image or
 * tooltip on an existing instance, a Get block reads tooltip, and eight constructor blocks create
 * a new instance from different mixes of text, image, tooltip or a source GUIContent. The property
 * blocks follow one path in In: read the input, cast it with as, then either touch the property
 * and activate the unnamed trigger, or write "GUIContent is NULL" and activate Error. The
 * constructor blocks instead wrap creation in try/catch, store the new object in result and copy
 * each input to a matching output. On any exception they write "Object creation error!" and
 * activate Error.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Set blocks here use the parent "GUIContent Set" and the Get block uses "GUIContent Get", all
    /// under the category "UnityEngine/GUIContent".
    /// </summary>
    [VisualLogicBlock("image", "UnityEngine/GUIContent", ParentName = "GUIContent Set")]
    [VisualLogicBlockDescription("Sets image (Texture) property of GUIContent")]
    public class GUIContentimageSet : LogicBlock
    {
        /// <summary>
        /// The GUIContent to modify; its type is checked only by the as cast in In.
        /// </summary>
        public Variable GUIContentIn;
        /// <summary>
        /// Declared as a Texture input, but In still performs its own cast on the stored value.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageIn;
        /// <summary>
        /// Receives the same object that came in, after its image has been replaced.
        /// </summary>
        public Variable GUIContentOut;

        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")] public Variable errorMessage;

        // Initialize the available triggers.
        public override void OnInitializeDefaultData()
        {
            // "Error" must match the name In passes to ActivateTrigger on its failure paths.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            var caller = GUIContentIn.Value;

            if(caller != null)
            {
                 // A value that is not a GUIContent becomes null here and is reported with the
                 // same "is NULL" message as an empty input.
                 var tempValue = caller as UnityEngine.GUIContent;

                 if (tempValue != null)
                 { 
                     // Null clears the image, and any Texture subclass passes the cast. Any other
                     // type throws InvalidCastException. No try block surrounds this, so the
                     // exception leaves In and no trigger fires.
                     tempValue.image = (UnityEngine.Texture) imageIn.Value;
                     // The same reference is forwarded, so later blocks see the new image on the
                     // object they receive.
                     GUIContentOut.Value = caller;
                     ActivateTrigger();
                 }
                 else
                 {
                     errorMessage.Value = "GUIContent is NULL";
                     ActivateTrigger("Error");
                 }
                
            }
            else
            {
                 // Empty input: GUIContentOut is not written, so it keeps any earlier value.
                 errorMessage.Value = "GUIContent is NULL";
                 ActivateTrigger("Error");
               
            }
        }
    }

    [VisualLogicBlock("tooltip", "UnityEngine/GUIContent", ParentName = "GUIContent Get")]
    [VisualLogicBlockDescription("Return tooltip (String) property of GUIContent")]
    public class GUIContenttooltipGet : LogicBlock
    {
        public Variable GUIContentIn;
        public Variable tooltipOut;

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
            var caller = GUIContentIn.Value;

            if(caller != null)
            {
                 var tempValue = caller as UnityEngine.GUIContent;

                 if (tempValue != null)
                 { 
                     // The tooltip string is copied as is; a null or empty tooltip still counts as
                     // success.
                     tooltipOut.Value = tempValue.tooltip;
                     ActivateTrigger();
                 }
                 else
                 {
                     errorMessage.Value = "GUIContent is NULL";
                     ActivateTrigger("Error");
                 }
                
            }
            else
            {
                 errorMessage.Value = "GUIContent is NULL";
                 ActivateTrigger("Error");
            }
        }
    }

    [VisualLogicBlock("tooltip", "UnityEngine/GUIContent", ParentName = "GUIContent Set")]
    [VisualLogicBlockDescription("Sets tooltip (String) property of GUIContent")]
    public class GUIContenttooltipSet : LogicBlock
    {
        public Variable GUIContentIn;
        public Variable tooltipIn;
        public Variable GUIContentOut;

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
            var caller = GUIContentIn.Value;

            if(caller != null)
            {
                 var tempValue = caller as UnityEngine.GUIContent;

                 if (tempValue != null)
                 { 
                     // A null tooltipIn clears the tooltip; a non-string value throws out of In,
                     // since there is no try block.
                     tempValue.tooltip = (System.String) tooltipIn.Value;
                     // Forwards the modified instance for chaining.
                     GUIContentOut.Value = caller;
                     ActivateTrigger();
                 }
                 else
                 {
                     errorMessage.Value = "GUIContent is NULL";
                     ActivateTrigger("Error");
                 }
                
            }
            else
            {
                 errorMessage.Value = "GUIContent is NULL";
                 ActivateTrigger("Error");
               
            }
        }
    }

    [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
    [VisualLogicBlockDescription(@"GUIContent Constructor

Output parameters:
 - result (Instance of GUIContent)
 - errorMessage (String)
")]
    public class GUIContentConstructor : LogicBlock
    {
        /// <summary>
        /// Set only when the constructor returns. If creation throws, result keeps whatever it held
        /// before.
        /// </summary>
        public Variable result;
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

            // ActivateTrigger sits inside the try. If it raises an exception, that exception is
            // caught too, and Error is activated after the success trigger.
            try
            {
                // The parameterless constructor needs no inputs.
                result.Value = new UnityEngine.GUIContent();
                ActivateTrigger();
            }
           
            catch
            {
                // Nothing about the caught exception is kept; every failure produces the same
                // message.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }

        }
    }

	


    /// <summary>
    /// All eight constructor blocks share the name "Instance" and the parent "GUIContent Create".
    /// Only their descriptions and parameter fields tell them apart; this one takes a single text
    /// input.
    /// </summary>
    [VisualLogicBlockDescription(@"GUIContent Constructor

Input parameters:
 - text (String)

Output parameters:
 - text (String)
 - result (Instance of GUIContent)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
    public class GUIContentConstructor1 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(String), Name = "text")]
        public Variable textIn;
        /// <summary>
        /// This output has the same display name as the input and receives the input value
        /// unchanged once creation succeeds.
        /// </summary>
        [Parameter(VariableType.Output, typeof(String), Name = "text")]
        public Variable textOut;
        public Variable result;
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

            try
            {
                // The cast runs before the constructor. Null gives a null text argument; a
                // non-string value throws into the catch, leaving result and textOut unwritten.
                result.Value = new UnityEngine.GUIContent((System.String) textIn.Value);
                // Copies the raw input value, not the text stored in the new GUIContent.
                textOut.Value = textIn.Value;
                ActivateTrigger();
            }
           
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }

        }
    }

	


    [VisualLogicBlockDescription(@"GUIContent Constructor

Input parameters:
 - image (Texture)

Output parameters:
 - image (Texture)
 - result (Instance of GUIContent)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
    public class GUIContentConstructor2 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageOut;
        public Variable result;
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

            try
            {
                // Null passes the cast as a null Texture. A value of another type throws and is
                // handled by the catch, so the block reports Error instead of leaking the
                // exception.
                result.Value = new UnityEngine.GUIContent((UnityEngine.Texture) imageIn.Value);
                // Written only after result, so a failed construction leaves imageOut unchanged.
                imageOut.Value = imageIn.Value;
                ActivateTrigger();
            }
           
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }

        }
    }

	


    [VisualLogicBlockDescription(@"GUIContent Constructor

Input parameters:
 - text (String)
 - image (Texture)

Output parameters:
 - text (String)
 - image (Texture)
 - result (Instance of GUIContent)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
    public class GUIContentConstructor3 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(String), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Output, typeof(String), Name = "text")]
        public Variable textOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageOut;
        public Variable result;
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

            try
            {
                // Arguments are evaluated left to right. If the image cast throws, the text cast
                // has already run, but result and both echo outputs are left unwritten.
                result.Value = new UnityEngine.GUIContent((System.String) textIn.Value, (UnityEngine.Texture) imageIn.Value);
                textOut.Value = textIn.Value;
                imageOut.Value = imageIn.Value;
                ActivateTrigger();
            }
           
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }

        }
    }

	


    [VisualLogicBlockDescription(@"GUIContent Constructor

Input parameters:
 - text (String)
 - tooltip (String)

Output parameters:
 - text (String)
 - tooltip (String)
 - result (Instance of GUIContent)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
    public class GUIContentConstructor4 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(String), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Output, typeof(String), Name = "text")]
        public Variable textOut;
        public Variable tooltipIn;
        public Variable tooltipOut;
        public Variable result;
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

            try
            {
                // With two string arguments this call uses the (text, tooltip) overload. A
                // non-string tooltipIn throws during the cast and ends on Error.
                result.Value = new UnityEngine.GUIContent((System.String) textIn.Value, (System.String) tooltipIn.Value);
                textOut.Value = textIn.Value;
                // Echoes are assigned in input order. An exception cannot occur between them,
                // because plain assignments of stored values follow the successful constructor
                // call.
                tooltipOut.Value = tooltipIn.Value;
                ActivateTrigger();
            }
           
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }

        }
    }

	


    [VisualLogicBlockDescription(@"GUIContent Constructor

Input parameters:
 - image (Texture)
 - tooltip (String)

Output parameters:
 - image (Texture)
 - tooltip (String)
 - result (Instance of GUIContent)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
    public class GUIContentConstructor5 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageOut;
        public Variable tooltipIn;
        public Variable tooltipOut;
        public Variable result;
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

            try
            {
                // The Texture cast on the first argument selects the (image, tooltip) overload
                // rather than the two-string one.
                result.Value = new UnityEngine.GUIContent((UnityEngine.Texture) imageIn.Value, (System.String) tooltipIn.Value);
                // Both echoes are written only after result, so after a failure all three outputs
                // keep their earlier values.
                imageOut.Value = imageIn.Value;
                tooltipOut.Value = tooltipIn.Value;
                ActivateTrigger();
            }
           
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }

        }
    }

	


    [VisualLogicBlockDescription(@"GUIContent Constructor

Input parameters:
 - text (String)
 - image (Texture)
 - tooltip (String)

Output parameters:
 - text (String)
 - image (Texture)
 - tooltip (String)
 - result (Instance of GUIContent)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
    public class GUIContentConstructor6 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(String), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Output, typeof(String), Name = "text")]
        public Variable textOut;
        [Parameter(VariableType.Input, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageIn;
        [Parameter(VariableType.Output, typeof(UnityEngine.Texture), Name = "image")]
        public Variable imageOut;
        public Variable tooltipIn;
        public Variable tooltipOut;
        public Variable result;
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

            try
            {
                // Three casts run left to right before the three-argument constructor. For
                // example, text "OK", a null image and tooltip "Save" still build an instance,
                // because null passes both casts.
                result.Value = new UnityEngine.GUIContent((System.String) textIn.Value, (UnityEngine.Texture) imageIn.Value, (System.String) tooltipIn.Value);
                textOut.Value = textIn.Value;
                imageOut.Value = imageIn.Value;
                // The tooltip echo is the last output set before the success trigger.
                tooltipOut.Value = tooltipIn.Value;
                ActivateTrigger();
            }
           
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }

        }
    }

	


    [VisualLogicBlockDescription(@"GUIContent Constructor

Input parameters:
 - src (GUIContent)

Output parameters:
 - src (GUIContent)
 - result (Instance of GUIContent)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/GUIContent", ParentName = "GUIContent Create")]
    public class GUIContentConstructor7 : LogicBlock
    {
        /// <summary>
        /// The source GUIContent to copy from; its value is cast in In, so a wrong type fails there
        /// and ends on Error.
        /// </summary>
        public Variable srcIn;
        public Variable srcOut;
        public Variable result;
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

            try
            {
                // result is a new object built by the copy constructor from src, while srcOut
                // keeps the original reference. Any exception from the cast or the constructor
                // goes to the catch.
                result.Value = new UnityEngine.GUIContent((UnityEngine.GUIContent) srcIn.Value);
                // Forwards the source itself, not the copy, so changes made later through srcOut
                // do not touch result.
                srcOut.Value = srcIn.Value;
                ActivateTrigger();
            }
           
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }

        }
    }


}
