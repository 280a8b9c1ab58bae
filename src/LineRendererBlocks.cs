/*
 * Wraps LineRenderer members as visual logic blocks: each class reads a LineRenderer from its
 * input variable, then reads a property, writes a property, or calls a method. Every block
 * registers an Exit and an Error output trigger when its default data is initialized. Its entry
 * trigger In then either writes a message to errorMessage and fires Error, or does its work and
 * fires the no-argument trigger. Get blocks write the property value to an output variable. Set
 * and Do blocks pass the same LineRenderer reference on, so later blocks see the changed object.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Property GUIText LineRenderer.guiText.  
	/// Get: LineRenderer.guiText; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[System.Obsolete]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of LineRenderer")]
	[VisualLogicBlock("guiText", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	public class LineRendererguiTextGet : LogicBlock
	{
		/// <summary>
		/// The value is read with "as", so a missing value and a value of any other type (for
		/// example a GameObject that carries a LineRenderer) both take the same Error path.
		/// </summary>
		public Variable LineRendererIn;
		/// <summary>
		/// Receives whatever the guiText property returns, written without any null check.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;
		/// <summary>
		/// Written only on the failure path; a successful run leaves any earlier message in place.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		/// <summary>
		/// The "Error" name registered here is the same string In passes to ActivateTrigger on
		/// failure, so the two must stay identical.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
            // Compared against the null-check result below; since that result is always true once
            // the early return is passed, the flag only decides whether the success branch runs,
            // and it always does.
            bool bypass_quality_checks=true;
			// Because instance is typed as LineRenderer, the != on the next line uses
			// UnityEngine.Object's overloaded comparison, so a destroyed component counts as null
			// here as well as a real null.
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                // The message text is fixed and does not say whether the value was null, destroyed
                // or of the wrong type.
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }
            
			// Always true when reached: result must be true to get past the return above, and the
			// flag is true.
			if (result==bypass_quality_checks)
            {
			    // A null property value is passed downstream as a normal result, and the success
			    // trigger still fires.
			    guitextOut.Value = instance.guiText;
			    // Fires the no-argument trigger, which is the path taken when the read succeeds,
			    // as opposed to the named Error trigger.
			    ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Property NetworkView LineRenderer.networkView.  
	/// Get: LineRenderer.networkView; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[System.Obsolete]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of LineRenderer")]
	[VisualLogicBlock("networkView", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	public class LineRenderernetworkViewGet : LogicBlock
	{
		/// <summary>
		/// Same input rules as the other Get blocks: a null, destroyed or non-LineRenderer value
		/// goes to Error.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
            // Has the same effect as in the other blocks: once the null check passes, the branch
            // below always runs.
            bool bypass_quality_checks=true;
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }
            
			if (result==bypass_quality_checks)
            {
			    // The value is read at the moment In runs, so wiring the output later does not
			    // refresh it.
			    networkviewOut.Value = instance.networkView;
			    ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Property GUITexture LineRenderer.guiTexture.  
	/// Get: LineRenderer.guiTexture; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[System.Obsolete]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of LineRenderer")]
	[VisualLogicBlock("guiTexture", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	public class LineRendererguiTextureGet : LogicBlock
	{
		/// <summary>
		/// Read with "as" so that a wrong type is treated exactly like null.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
            // Paired with the always-true comparison before the read below.
            bool bypass_quality_checks=true;
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }
            
			if (result==bypass_quality_checks)
            {
			    // No check on the returned value; whatever the property yields goes to the output.
			    guitextureOut.Value = instance.guiTexture;
			    ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Property Collider LineRenderer.collider.  
	/// Get: LineRenderer.collider; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[System.Obsolete]
	[VisualLogicBlockDescription("Return collider (Collider) property of LineRenderer")]
	[VisualLogicBlock("collider", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	public class LineRenderercolliderGet : LogicBlock
	{
		/// <summary>
		/// A destroyed LineRenderer fails the Unity null comparison and reports the same message as
		/// a null one.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
            bool bypass_quality_checks=true;
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }
            
			if (result==bypass_quality_checks)
            {
			    // The property's result is stored as is; downstream blocks must handle a null
			    // collider themselves.
			    colliderOut.Value = instance.collider;
			    ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Property HingeJoint LineRenderer.hingeJoint.  
	/// Get: LineRenderer.hingeJoint; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[System.Obsolete]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of LineRenderer")]
	[VisualLogicBlock("hingeJoint", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	public class LineRendererhingeJointGet : LogicBlock
	{
		/// <summary>
		/// Input LineRenderer; any other type becomes null through the "as" cast.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
            bool bypass_quality_checks=true;
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }
            
			if (result==bypass_quality_checks)
            {
			    // The value read here goes straight to the output, with no check on its type or on
			    // null.
			    hingejointOut.Value = instance.hingeJoint;
			    ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Property ParticleEmitter LineRenderer.particleEmitter.  
	/// Get: LineRenderer.particleEmitter; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[System.Obsolete]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of LineRenderer")]
	[VisualLogicBlock("particleEmitter", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	public class LineRendererparticleEmitterGet : LogicBlock
	{
		/// <summary>
		/// Same null and type handling as the other Get blocks in this group.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
            bool bypass_quality_checks=true;
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }
            
			if (result==bypass_quality_checks)
            {
			    // Written without a null check before the success trigger fires.
			    particleemitterOut.Value = instance.particleEmitter;
			    ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Property ParticleSystem LineRenderer.particleSystem.  
	/// Get: LineRenderer.particleSystem; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of LineRenderer")]
	[VisualLogicBlock("particleSystem", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	public class LineRendererparticleSystemGet : LogicBlock
	{
		/// <summary>
		/// This block carries no Obsolete attribute, unlike most Get blocks here, but its input
		/// handling is the same.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
            bool bypass_quality_checks=true;
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }
            
			if (result==bypass_quality_checks)
            {
			    // The property value is copied to the output, then success fires.
			    particlesystemOut.Value = instance.particleSystem;
			    ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Property GameObject LineRenderer.gameObject.  
	/// Get: LineRenderer.gameObject; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[System.Obsolete]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of LineRenderer")]
	[VisualLogicBlock("gameObject", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	public class LineRenderergameObjectGet : LogicBlock
	{
		/// <summary>
		/// Input LineRenderer; a destroyed component takes the Error path.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
            bool bypass_quality_checks=true;
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }
            
			if (result==bypass_quality_checks)
            {
			    // Gives the GameObject the component is attached to, so later blocks can reach its
			    // sibling components.
			    gameobjectOut.Value = instance.gameObject;
			    ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Property String LineRenderer.tag.  
	/// Get: LineRenderer.tag; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[System.Obsolete]
	[VisualLogicBlockDescription("Return tag (String) property of LineRenderer")]
	[VisualLogicBlock("tag", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	public class LineRenderertagGet : LogicBlock
	{
		/// <summary>
		/// The null check below runs before the tag is read, so the read only happens on a live
		/// instance.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
            bool bypass_quality_checks=true;
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }
            
			if (result==bypass_quality_checks)
            {
			    // The string read here is passed on unchanged.
			    tagOut.Value = instance.tag;
			    ActivateTrigger();
            }
		}
	}

	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Property String LineRenderer.tag.  
	/// Set: LineRenderer.tag; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[System.Obsolete]
	[VisualLogicBlockDescription("Sets tag (String) property of LineRenderer")]
	[VisualLogicBlock("tag", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
	public class LineRenderertagSet : LogicBlock
	{
		/// <summary>
		/// The object whose tag is changed; the same reference is forwarded through
		/// LineRendererOut.
		/// </summary>
		public Variable LineRendererIn;
		/// <summary>
		/// Read with a direct (string) cast: a null value becomes a null string, while a non-string
		/// value such as a boxed int throws InvalidCastException out of In rather than firing
		/// Error.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;
		/// <summary>
		/// Receives the same instance after its tag changes, so blocks chained after this one work
		/// on the updated object.
		/// </summary>
		public Variable LineRendererOut;
		/// <summary>
		/// Set only when the LineRenderer input fails the null check; a failed cast on the tag
		/// value does not reach it.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Used in the always-true comparison before the write below.
			bool bypass_quality_checks=true;
            var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }

			if (result==bypass_quality_checks)
            {
			    // The assignment runs before the output and the trigger, so if it throws, neither
			    // LineRendererOut nor the success trigger is touched.
			    instance.tag = (string)tagIn.Value;
				// A reference, not a copy, because LineRenderer is a class.
				LineRendererOut.Value = instance;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Property String LineRenderer.name.  
	/// Get: LineRenderer.name; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[VisualLogicBlockDescription("Return name (String) property of LineRenderer")]
	[System.Obsolete]
	[VisualLogicBlock("name", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	public class LineRenderernameGet : LogicBlock
	{
		/// <summary>
		/// Input LineRenderer, checked for null or destruction before the name is read.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
            bool bypass_quality_checks=true;
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }
            
			if (result==bypass_quality_checks)
            {
			    // The name is read and passed on unchanged.
			    nameOut.Value = instance.name;
			    ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Property String LineRenderer.name.  
	/// Set: LineRenderer.name; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[System.Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of LineRenderer")]
	[VisualLogicBlock("name", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
	public class LineRenderernameSet : LogicBlock
	{
		/// <summary>
		/// The object to rename; it is forwarded unchanged in identity through LineRendererOut.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable LineRendererOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool bypass_quality_checks=true;
            var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }

			if (result==bypass_quality_checks)
            {
			    // The name is written before the output is set, so downstream blocks see the new
			    // name on the forwarded instance.
			    instance.name = (string)nameIn.Value;
				LineRendererOut.Value = instance;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Property HideFlags LineRenderer.hideFlags.  
	/// Get: LineRenderer.hideFlags; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[System.Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of LineRenderer")]
	[VisualLogicBlock("hideFlags", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Get")]
	public class LineRendererhideFlagsGet : LogicBlock
	{
		/// <summary>
		/// Input LineRenderer, read with "as" like the others.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
            bool bypass_quality_checks=true;
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }
            
			if (result==bypass_quality_checks)
            {
			    // The value is boxed into the output variable as a HideFlags enum value.
			    hideflagsOut.Value = instance.hideFlags;
			    ActivateTrigger();
            }
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Property HideFlags LineRenderer.hideFlags.  
	/// Set: LineRenderer.hideFlags; ; Category = "UnityEngine/LineRenderer". 
	/// </summary>	
	[System.Obsolete]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of LineRenderer")]
	[VisualLogicBlock("hideFlags", "UnityEngine/LineRenderer", ParentName = "[Inherited] LineRenderer Set")]
	public class LineRendererhideFlagsSet : LogicBlock
	{
		public Variable LineRendererIn;
		/// <summary>
		/// Must hold a boxed HideFlags: the unboxing cast below throws NullReferenceException on
		/// null and InvalidCastException on an unrelated boxed type.
		/// </summary>
		[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable LineRendererOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Flag for the always-true comparison guarding the write.
			bool bypass_quality_checks=true;
            var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
            var result = instance!=null;
            if (!result)
            {
                errorMessage.Value="LineRenderer is NULL";
                ActivateTrigger("Error");
                return;                
            }

			if (result==bypass_quality_checks)
            {
			    // Unboxing happens before the assignment, so a bad input value leaves the object's
			    // hideFlags unchanged.
			    instance.hideFlags = (HideFlags)hideFlagsIn.Value;
				// Forwards the modified instance for chaining.
				LineRendererOut.Value = instance;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Function Void LineRenderer.SetWidth(Single ByVal, Single ByVal).
	/// <para>
	/// SetWidth: Sets the width at the start and end of the Linepoints to start and end.The width is measured in world units.; .
	/// </para>	
	/// </summary>	
	[VisualLogicBlockDescription(@"LineRenderer.SetWidth()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - start (Single)
 - end (Single)

Output parameters:
 - start (Single)
 - end (Single)
")]
	[VisualLogicBlock("SetWidth", "UnityEngine/LineRenderer", ParentName = "LineRenderer Do")]
	public class LineRendererSetWidthDo : LogicBlock
	{
		/// <summary>
		/// A null or destroyed LineRenderer goes to Error before any width value is cast.
		/// </summary>
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		/// <summary>
		/// Must contain a boxed float exactly: unboxing a boxed double such as 1.0 or a boxed int
		/// such as 1 throws InvalidCastException, while 1.0f works.
		/// </summary>
		public Variable startIn;
		/// <summary>
		/// Echoes startIn after the call, so later blocks can reuse the same width without rewiring
		/// the source.
		/// </summary>
		public Variable startOut;
		
		public Variable endIn;
		public Variable endOut;
		
		/// <summary>
		/// Receives the LineRenderer itself, not a return value, since SetWidth returns nothing.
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
			// Unlike the property blocks, this uses a direct null test with no flag, and the call
			// below runs whenever the test passes.
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
			if (instance == null)
            {
                string strError="LineRenderer Instance is NULL";
                errorMessage.Value = strError;
                ActivateTrigger("Error");
                return;
            }
		    
			// Both casts run before SetWidth; if either throws, none of the outputs below are
			// written and neither trigger fires.
			instance.SetWidth((float)startIn.Value, (float)endIn.Value);
			
			// Copies the boxed input objects as they are, so each output holds the same float
			// value as its input.
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			
			// Set last, after the echoes, just before success fires.
			result.Value = instance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Function Void LineRenderer.SetColors(Color ByVal, Color ByVal).
	/// <para>
	/// SetColors: Sets the color at the start and end of the Linepoints to start and end.Colors will be linearly interpolated between these two colors.; .
	/// </para>	
	/// </summary>	
	[VisualLogicBlockDescription(@"LineRenderer.SetColors()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - start (Color)
 - end (Color)

Output parameters:
 - start (Color)
 - end (Color)
")]
	[VisualLogicBlock("SetColors", "UnityEngine/LineRenderer", ParentName = "LineRenderer Do")]
	public class LineRendererSetColorsDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		/// <summary>
		/// Must hold a boxed UnityEngine.Color; unboxing null or another type such as Color32
		/// throws in the cast below.
		/// </summary>
		public Variable startIn;
		public Variable startOut;
		
		public Variable endIn;
		public Variable endOut;
		
		/// <summary>
		/// Holds the LineRenderer after the call, for chaining further Do blocks.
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
			// Null or destroyed instances report "LineRenderer Instance is NULL" through Error.
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
			if (instance == null)
            {
                string strError="LineRenderer Instance is NULL";
                errorMessage.Value = strError;
                ActivateTrigger("Error");
                return;
            }
		    
			// The start and end colours are both unboxed first, then passed to SetColors in that
			// order.
			instance.SetColors((UnityEngine.Color)startIn.Value, (UnityEngine.Color)endIn.Value);
			
			// Echoes the colour inputs only after SetColors returns without throwing.
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			
			result.Value = instance;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Auto-generated Unity Bridge block wrapper class for:
	/// 
	/// Public Function Void LineRenderer.SetVertexCount(Int32 ByVal).
	/// <para>
	/// SetVertexCount: Set the number of line vertices.; .
	/// </para>	
	/// </summary>	
	[VisualLogicBlockDescription(@"LineRenderer.SetVertexCount()

Input parameters:
 - LineRenderer Instance (LineRenderer)
 - count (Int32)

Output parameters:
 - count (Int32)
")]
	[VisualLogicBlock("SetVertexCount", "UnityEngine/LineRenderer", ParentName = "LineRenderer Do")]
	public class LineRendererSetVertexCountDo : LogicBlock
	{
		public Variable LineRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
		
		/// <summary>
		/// Must hold a boxed int exactly; a boxed long or float such as 5L or 5f throws
		/// InvalidCastException when unboxed.
		/// </summary>
		public Variable countIn;
		public Variable countOut;
		
		/// <summary>
		/// Receives the LineRenderer reference after the vertex count is set.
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
			// The instance is checked before the count is cast, so a null LineRenderer reports an
			// error even if the count value is also invalid.
			var instance = LineRendererIn.Value as UnityEngine.LineRenderer;
			if (instance == null)
            {
                string strError="LineRenderer Instance is NULL";
                errorMessage.Value = strError;
                ActivateTrigger("Error");
                return;
            }
		    
			// The count is passed straight through with no range check here.
			instance.SetVertexCount((int)countIn.Value);
			
			// The echoed count is the original boxed input, not a value read back from the
			// LineRenderer.
			countOut.Value = countIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
