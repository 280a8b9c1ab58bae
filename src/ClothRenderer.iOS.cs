/*
 * Exposes ClothRenderer properties to a visual logic graph, one block per property read or write,
 * each a LogicBlock subclass tagged with its block name, graph category and the parent group it
 * appears under. Every block takes the same path: OnInitializeDefaultData registers the Exit and
 * Error output triggers. The In entry trigger then reads the renderer from ClothRendererIn, and if
 * it is missing writes a message to errorMessage and fires Error. Otherwise a getter copies the
 * property into its output variable, and a setter writes its input into the property and passes
 * the renderer on through ClothRendererOut; both then call the parameterless ActivateTrigger.
 * Blocks share no fields with each other.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    /// <summary>
    /// Setter block for lightmapIndex: it writes an Int32 to the incoming renderer and hands the
    /// same renderer out, so later blocks can keep working on it.
    /// </summary>
    [VisualLogicBlock("lightmapIndex", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
    [VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of ClothRenderer")]
    public class ClothRendererlightmapIndexSet : LogicBlock
    {
	    /// <summary>
	    /// Holds the renderer to act on; In treats any value that is not a ClothRenderer the same
	    /// as a missing one.
	    /// </summary>
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Input, typeof(System.Int32), Name="lightmapIndex")]
	    public Variable lightmapIndexIn;
    	
	    /// <summary>
	    /// Receives the same object that came in on ClothRendererIn, assigned only after the
	    /// property write, so it is left unchanged when the Error path runs.
	    /// </summary>
	    public Variable ClothRendererOut;
    	
	    /// <summary>
	    /// Written only on the null-renderer path; a later successful run leaves whatever message
	    /// was stored before.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        /// <summary>
        /// Registers the two named outputs; In fires Error by name, so the string here and in In
        /// must match.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
	
	    [EntryTrigger]
	    public void In()
	    { 
		    // Constant true, compared against nullCheck below; past the early return both are
		    // true, so the write branch runs for every non-null renderer.
		    bool secondary = true;

		    // The as cast yields null both when no value is set and when the value is some other
		    // type; for example, a MeshRenderer wired here ends on Error with the message that the
		    // ClothRenderer is NULL.
		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    // Because primary is typed as a Unity object, this uses Unity's overloaded inequality,
		    // so a destroyed renderer also counts as null here.
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    // Returning right after Error keeps the property write and the success trigger
			    // from also running.
			    return;
		    }
    		
		    if(nullCheck == secondary)
		    {
			    // The input value gets no type check before this cast; only a missing renderer is
			    // routed to Error, so a mismatched lightmapIndex value is never reported through
			    // errorMessage.
			    primary.lightmapIndex = (System.Int32) lightmapIndexIn.Value;

			    //OUTPUT PROPERTIES
			    ClothRendererOut.Value = primary;
			    // Fired after ClothRendererOut is set, so blocks downstream see the renderer the
			    // write was applied to.
			    ActivateTrigger();
		    }
	    }
    }
    
    /// <summary>
    /// Getter block for lightmapTilingOffset; it takes only the renderer as input and has no
    /// ClothRendererOut, so the renderer is not passed on from here.
    /// </summary>
    [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return lightmapTilingOffset (Vector4) property of ClothRenderer")]
    public class ClothRendererlightmapTilingOffsetGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    /// <summary>
	    /// Receives the Vector4 read from the renderer; it is assigned only on the success path and
	    /// keeps its previous value when Error fires.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(UnityEngine.Vector4), Name="lightmapTilingOffset")]
	    public Variable lightmaptilingoffsetOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    // Reached only with a non-null renderer; the property is read into the output before
		    // the success trigger fires, so connected blocks read the fresh value.
		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    lightmaptilingoffsetOut.Value = primary.lightmapTilingOffset;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
    
    /// <summary>
    /// Setter for lightmapTilingOffset, with the same flow as the lightmapIndex setter but a
    /// Vector4 input.
    /// </summary>
    [VisualLogicBlock("lightmapTilingOffset", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
    [VisualLogicBlockDescription("Sets lightmapTilingOffset (Vector4) property of ClothRenderer")]
    public class ClothRendererlightmapTilingOffsetSet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Input, typeof(UnityEngine.Vector4), Name="lightmapTilingOffset")]
	    public Variable lightmapTilingOffsetIn;
    	
	    public Variable ClothRendererOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
	
	    [EntryTrigger]
	    public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }
    		
		    if(nullCheck == secondary)
		    {
			    // Nothing checks the stored value's type before this cast, unlike the renderer,
			    // which is tested with as before any use.
			    primary.lightmapTilingOffset = (UnityEngine.Vector4) lightmapTilingOffsetIn.Value;

			    //OUTPUT PROPERTIES
			    ClothRendererOut.Value = primary;
			    // Triggered only after both the property write and the ClothRendererOut
			    // assignment, so a downstream read sees the new offset.
			    ActivateTrigger();
		    }
	    }
    }
    
    /// <summary>
    /// Getter for the Boolean isVisible; it uses the same null handling as the other getters, with
    /// the bool copied into isvisibleOut.
    /// </summary>
    [VisualLogicBlock("isVisible", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return isVisible (Boolean) property of ClothRenderer")]
    public class ClothRendererisVisibleGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Output, typeof(System.Boolean), Name="isVisible")]
	    public Variable isvisibleOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    isvisibleOut.Value = primary.isVisible;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
    
    /// <summary>
    /// Getter for useLightProbes; it reads the same property that the setter block below writes.
    /// </summary>
    [VisualLogicBlock("useLightProbes", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return useLightProbes (Boolean) property of ClothRenderer")]
    public class ClothRendereruseLightProbesGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Output, typeof(System.Boolean), Name="useLightProbes")]
	    public Variable uselightprobesOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    uselightprobesOut.Value = primary.useLightProbes;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
    
    /// <summary>
    /// Setter for useLightProbes; it passes the renderer on through ClothRendererOut like the other
    /// setters.
    /// </summary>
    [VisualLogicBlock("useLightProbes", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
    [VisualLogicBlockDescription("Sets useLightProbes (Boolean) property of ClothRenderer")]
    public class ClothRendereruseLightProbesSet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Input, typeof(System.Boolean), Name="useLightProbes")]
	    public Variable useLightProbesIn;
    	
	    public Variable ClothRendererOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
	
	    [EntryTrigger]
	    public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }
    		
		    if(nullCheck == secondary)
		    {
			    // Boolean cast of the raw input value; as in the other setters, a wrong or empty
			    // input never becomes an Error trigger.
			    primary.useLightProbes = (System.Boolean) useLightProbesIn.Value;

			    //OUTPUT PROPERTIES
			    ClothRendererOut.Value = primary;
			    ActivateTrigger();
		    }
	    }
    }
    
    /// <summary>
    /// Getter for lightProbeAnchor, whose output is a Transform reference rather than a value.
    /// </summary>
    [VisualLogicBlock("lightProbeAnchor", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [VisualLogicBlockDescription("Return lightProbeAnchor (Transform) property of ClothRenderer")]
    public class ClothRendererlightProbeAnchorGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name="lightProbeAnchor")]
	    public Variable lightprobeanchorOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    // Only the renderer is null-checked: if the property returns null, a null Transform
		    // goes to lightprobeanchorOut and the success trigger still fires.
		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    lightprobeanchorOut.Value = primary.lightProbeAnchor;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
    
    /// <summary>
    /// Setter for lightProbeAnchor, taking a Transform input and passing the renderer on afterward.
    /// </summary>
    [VisualLogicBlock("lightProbeAnchor", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Set")]
    [VisualLogicBlockDescription("Sets lightProbeAnchor (Transform) property of ClothRenderer")]
    public class ClothRendererlightProbeAnchorSet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Input, typeof(UnityEngine.Transform), Name="lightProbeAnchor")]
	    public Variable lightProbeAnchorIn;
    	
	    public Variable ClothRendererOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
	
	    [EntryTrigger]
	    public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }
    		
		    if(nullCheck == secondary)
		    {
			    // Transform is a reference type, so a null input passes this cast and is assigned
			    // as is; only the renderer itself is checked.
			    primary.lightProbeAnchor = (UnityEngine.Transform) lightProbeAnchorIn.Value;

			    //OUTPUT PROPERTIES
			    ClothRendererOut.Value = primary;
			    ActivateTrigger();
		    }
	    }
    }
    
    /// <summary>
    /// Getter for the renderer's transform; it carries the Obsolete attribute, so direct uses of
    /// this class from C# draw a compiler warning.
    /// </summary>
    [VisualLogicBlock("transform", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return transform (Transform) property of ClothRenderer")]
    public class ClothRenderertransformGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name="transform")]
	    public Variable transformOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    transformOut.Value = primary.transform;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
    
    /// <summary>
    /// The Obsolete-marked getters from here on read component shortcut properties of the renderer
    /// and differ only in the property read and the output type.
    /// </summary>
    [VisualLogicBlock("rigidbody", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ClothRenderer")]
    public class ClothRendererrigidbodyGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name="rigidbody")]
	    public Variable rigidbodyOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    // If the property returns null, the block does not tell that apart from a real
		    // component and still fires the success trigger with a null output.
		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    rigidbodyOut.Value = primary.rigidbody;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
    
    /// <summary>
    /// Getter for camera; it follows the same cast, null-check and read steps as the rigidbody
    /// getter.
    /// </summary>
    [VisualLogicBlock("camera", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return camera (Camera) property of ClothRenderer")]
    public class ClothRenderercameraGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    /// <summary>
	    /// Unlike the other outputs, cameraOut has no Parameter attribute, so no declared type or
	    /// display name is attached to it here.
	    /// </summary>
	    public Variable cameraOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    // The camera read goes straight to cameraOut with no check on the result before the
		    // trigger.
		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    cameraOut.Value = primary.camera;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
    
    /// <summary>
    /// Getter for light; errorMessage and lightOut are separate outputs, and only one of them is
    /// written on any given run.
    /// </summary>
    [VisualLogicBlock("light", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return light (Light) property of ClothRenderer")]
    public class ClothRendererlightGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Output, typeof(UnityEngine.Light), Name="light")]
	    public Variable lightOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    lightOut.Value = primary.light;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
    
    /// <summary>
    /// Getter for animation; the renderer input is read fresh on every In call, so rewiring
    /// ClothRendererIn between calls changes which renderer is read.
    /// </summary>
    [VisualLogicBlock("animation", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return animation (Animation) property of ClothRenderer")]
    public class ClothRendereranimationGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name="animation")]
	    public Variable animationOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    animationOut.Value = primary.animation;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
    
    /// <summary>
    /// Getter for constantForce; it follows the same order as the other getters: cast the input,
    /// stop with Error on null, otherwise read and trigger.
    /// </summary>
    [VisualLogicBlock("constantForce", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ClothRenderer")]
    public class ClothRendererconstantForceGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce), Name="constantForce")]
	    public Variable constantforceOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    constantforceOut.Value = primary.constantForce;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
    
    /// <summary>
    /// Getter for the renderer property, read on a ClothRenderer, which is itself a Renderer; the
    /// result is passed out without comparing it to the input.
    /// </summary>
    [VisualLogicBlock("renderer", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of ClothRenderer")]
    public class ClothRendererrendererGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Output, typeof(UnityEngine.Renderer), Name="renderer")]
	    public Variable rendererOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    rendererOut.Value = primary.renderer;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
    
    /// <summary>
    /// Getter for audio; the output parameter declares AudioSource, matching the type the property
    /// returns.
    /// </summary>
    [VisualLogicBlock("audio", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of ClothRenderer")]
    public class ClothRendereraudioGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Output, typeof(UnityEngine.AudioSource), Name="audio")]
	    public Variable audioOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    audioOut.Value = primary.audio;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
    
    /// <summary>
    /// Getter for guiText; the error text is fixed and names the ClothRenderer rather than the
    /// property, so every block in this file reports the same message.
    /// </summary>
    [VisualLogicBlock("guiText", "UnityEngine/ClothRenderer", ParentName = "[Inherited] ClothRenderer Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of ClothRenderer")]
    public class ClothRendererguiTextGet : LogicBlock
    {
	    public Variable ClothRendererIn;
    	
	    [Parameter(VariableType.Output, typeof(UnityEngine.GUIText), Name="guiText")]
	    public Variable guitextOut;
    	
	    [Parameter(VariableType.Output, typeof(System.String), Name="Error Message")]
	    public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
	    { 
		    bool secondary = true;

		    ClothRenderer primary = ClothRendererIn.Value as ClothRenderer;
    		
		    bool nullCheck = primary != null;
    		
		    if(!nullCheck) 
		    {
			    errorMessage.Value = "ClothRenderer is NULL";
			    ActivateTrigger("Error");
			    return;
		    }

		    // As in every block here, a null renderer never reaches this branch, because In
		    // returns after firing Error.
		    if(nullCheck == secondary)
		    {
			    // GETTER CHAIN
			    guitextOut.Value = primary.guiText;
        
			    // TERMINATORS
			    ActivateTrigger();
		    }
        }
    }
}
