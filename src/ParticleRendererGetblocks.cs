/*
 * Exposes ParticleRenderer properties to the visual logic graph as paired get and set blocks. Each
 * block registers an Exit and an Error output. On its entry trigger, each block turns the
 * connected value into a ParticleRenderer with an as cast. If the input is null or not a renderer,
 * the block writes a fixed message to Error Message and fires Error. Otherwise a get block copies
 * the property to its output, and a set block writes the input into the renderer and then hands
 * that same renderer on. The blocks keep no state beyond their Variable fields and share nothing
 * with each other.
 */
using System;
using System.Linq;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	//Return the ParticleRenderMode value of the referenced ParticleRenderer.
	[VisualLogicBlockAttribute(
		name: "particleRenderMode",
		package: "UnityEngine/ParticleRenderer",
		ParentName = "ParticleRenderer Get"
		)]
	[VisualLogicBlockDescriptionAttribute("Return particleRenderMode (ParticleRenderMode) property of ParticleRenderer")]
	public class ParticleRendererparticleRenderModeGet : LogicBlock
	{
		/// <summary>
		/// Expected to hold a ParticleRenderer; null and objects of any other type are both treated
		/// as a missing renderer.
		/// </summary>
		public Variable ParticleRendererIn;
		/// <summary>
		/// Receives the current mode only on the success path, so after an Error run it still holds
		/// whatever an earlier run left there.
		/// </summary>
		public Variable particlerendermodeOut;

		/// <summary>
		/// Written only on the failure path; a later successful run does not clear an earlier
		/// message.
		/// </summary>
		[Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Both outputs are registered up front so that either branch of In has a trigger to
			// fire.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Always true, so the else-if below holds whenever the cast succeeded, and exactly one
			// of the two branches runs.
			bool errorCondition = true;
			// The as cast gives null both for an empty input and for a non-renderer object, which
			// sends both cases to Error instead of throwing.
			UnityEngine.ParticleRenderer fromObject = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			bool isValideObject = (fromObject != null);
			
			// The null check comes before any member access, so the renderer is never touched on
			// the error path.
			if (!isValideObject)
			{		
				errorMessage.Value= "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if (isValideObject == errorCondition)
			{
				// Reads the value at the moment In runs; later changes to the renderer show up
				// only when the block is triggered again.
				particlerendermodeOut.Value = fromObject.particleRenderMode;
				// Fired without a name, unlike the Error path above.
				ActivateTrigger();
			}
		}

	}
	
	//Sets the ParticleRenderMode value of the referenced ParticleRenderer.
	[VisualLogicBlockAttribute(
		name: "particleRenderMode",
		package: "UnityEngine/ParticleRenderer",
		ParentName = "ParticleRenderer Set"
		)]
	[VisualLogicBlockDescriptionAttribute("Sets particleRenderMode (ParticleRenderMode) property of ParticleRenderer")]
	public class ParticleRendererparticleRenderModeSet : LogicBlock
	{
		public Variable ParticleRendererIn;
		/// <summary>
		/// Cast directly to ParticleRenderMode below, so it must hold that enum type.
		/// </summary>
		public Variable particleRenderModeIn;
		/// <summary>
		/// Receives the same renderer instance, not a copy, so a following block can keep working
		/// on it.
		/// </summary>
		public Variable ParticleRendererOut;

		[Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool errorCondition = true;
			UnityEngine.ParticleRenderer fromObject = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			bool isValideObject = (fromObject != null);
			
			if (!isValideObject)
			{		
				errorMessage.Value= "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if (isValideObject == errorCondition)
			{
				// Only the renderer is checked; a mode value that cannot be cast throws here
				// rather than taking the Error path, and the renderer is left unchanged.
				fromObject.particleRenderMode = (UnityEngine.ParticleRenderMode)particleRenderModeIn.Value;
				// Assigned after the write, so anything that reads this output sees the renderer
				// with its new mode already applied.
				ParticleRendererOut.Value = fromObject;
				ActivateTrigger();
			}
		}
	}

	//Return the LengthScale float value of the referenced ParticleRenderer.
	[VisualLogicBlockAttribute(
		name: "lengthScale",
		package: "UnityEngine/ParticleRenderer",
		ParentName = "ParticleRenderer Get"
		)]
	[VisualLogicBlockDescriptionAttribute("Return lengthScale (Single) property of ParticleRenderer")]
	public class ParticleRendererlengthScaleGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter( VariableType.Out, typeof(System.Single), Name = "lengthScale" )]
		public Variable lengthscaleOut;

		[Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool errorCondition = true;
			UnityEngine.ParticleRenderer fromObject = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			bool isValideObject = (fromObject != null);
			
			if (!isValideObject)
			{		
				errorMessage.Value= "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if (isValideObject == errorCondition)
			{
				// The float read here matches the Single type declared on the output's Parameter
				// attribute.
				lengthscaleOut.Value = fromObject.lengthScale;
				ActivateTrigger();
			}
		}

	}
	
	//Sets the LengthScale float value of the referenced ParticleRenderer.
	[VisualLogicBlockAttribute(
		name: "lengthScale",
		package: "UnityEngine/ParticleRenderer",
		ParentName = "ParticleRenderer Set"
		)]
	[VisualLogicBlockDescriptionAttribute("Sets lengthScale (Single) property of ParticleRenderer")]
	public class ParticleRendererlengthScaleSet : LogicBlock
	{
		public Variable ParticleRendererIn;
		/// <summary>
		/// Declared as Single, and cast to float unchecked when In runs.
		/// </summary>
		[Parameter( VariableType.In, typeof(System.Single), Name = "lengthScale" )]
		public Variable lengthScaleIn;
		public Variable ParticleRendererOut;

		[Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool errorCondition = true;
			UnityEngine.ParticleRenderer fromObject = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			bool isValideObject = (fromObject != null);
			
			if (!isValideObject)
			{		
				errorMessage.Value= "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if (isValideObject == errorCondition)
			{
				// The property is written before the renderer is passed out and Exit-side firing
				// happens, so chained set blocks see the new scale.
				fromObject.lengthScale = (float)lengthScaleIn.Value;
				ParticleRendererOut.Value = fromObject;
				ActivateTrigger();
			}
		}
	}

	//Return the VelocityScale float value of the referenced ParticleRenderer.
	[VisualLogicBlockAttribute(
		name: "velocityScale",
		package: "UnityEngine/ParticleRenderer",
		ParentName = "ParticleRenderer Get"
		)]
	[VisualLogicBlockDescriptionAttribute("Return velocityScale (Single) property of ParticleRenderer")]
	public class ParticleRenderervelocityScaleGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter( VariableType.Out, typeof(System.Single), Name = "velocityScale" )]
		public Variable velocityscaleOut;

		[Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool errorCondition = true;
			UnityEngine.ParticleRenderer fromObject = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			bool isValideObject = (fromObject != null);
			
			if (!isValideObject)
			{		
				errorMessage.Value= "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if (isValideObject == errorCondition)
			{
				// Copies the renderer's velocityScale at trigger time into the Single output.
				velocityscaleOut.Value = fromObject.velocityScale;
				ActivateTrigger();
			}
		}

	}
	
	//Sets the VelocityScale float value of the referenced ParticleRenderer.
	[VisualLogicBlockAttribute(
		name: "velocityScale",
		package: "UnityEngine/ParticleRenderer",
		ParentName = "ParticleRenderer Set"
		)]
	[VisualLogicBlockDescriptionAttribute("Sets velocityScale (Single) property of ParticleRenderer")]
	public class ParticleRenderervelocityScaleSet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter( VariableType.In, typeof(System.Single), Name = "velocityScale" )]
		public Variable velocityScaleIn;
		public Variable ParticleRendererOut;

		[Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool errorCondition = true;
			UnityEngine.ParticleRenderer fromObject = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			bool isValideObject = (fromObject != null);
			
			if (!isValideObject)
			{		
				errorMessage.Value= "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if (isValideObject == errorCondition)
			{
				// Like the other setters, an input that cannot be cast to float throws instead of
				// routing to Error.
				fromObject.velocityScale = (float)velocityScaleIn.Value;
				ParticleRendererOut.Value = fromObject;
				ActivateTrigger();
			}
		}
	}

	//Return the CameraVelocityScale float value of the referenced ParticleRenderer.
	[VisualLogicBlockAttribute(
		name: "cameraVelocityScale",
		package: "UnityEngine/ParticleRenderer",
		ParentName = "ParticleRenderer Get"
		)]
	[VisualLogicBlockDescriptionAttribute("Return cameraVelocityScale (Single) property of ParticleRenderer")]
	public class ParticleRenderercameraVelocityScaleGet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter( VariableType.Out, typeof(System.Single), Name = "cameraVelocityScale" )]
		public Variable cameravelocityscaleOut;

		[Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool errorCondition = true;
			UnityEngine.ParticleRenderer fromObject = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			bool isValideObject = (fromObject != null);
			
			if (!isValideObject)
			{		
				errorMessage.Value= "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if (isValideObject == errorCondition)
			{
				// Copies cameraVelocityScale into the output only when the renderer cast
				// succeeded.
				cameravelocityscaleOut.Value = fromObject.cameraVelocityScale;
				ActivateTrigger();
			}
		}

	}
	
	//Sets the CameraVelocityScale float value of the referenced ParticleRenderer.
	[VisualLogicBlockAttribute(
		name: "cameraVelocityScale",
		package: "UnityEngine/ParticleRenderer",
		ParentName = "ParticleRenderer Set"
		)]
	[VisualLogicBlockDescriptionAttribute("Sets cameraVelocityScale (Single) property of ParticleRenderer")]
	public class ParticleRenderercameraVelocityScaleSet : LogicBlock
	{
		public Variable ParticleRendererIn;
		[Parameter( VariableType.In, typeof(System.Single), Name = "cameraVelocityScale" )]
		public Variable cameraVelocityScaleIn;
		public Variable ParticleRendererOut;

		[Parameter( VariableType.Out, typeof(System.String), Name = "Error Message" )]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool errorCondition = true;
			UnityEngine.ParticleRenderer fromObject = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			bool isValideObject = (fromObject != null);
			
			if (!isValideObject)
			{		
				errorMessage.Value= "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
			else if (isValideObject == errorCondition)
			{
				// The write happens before the output is set and the trigger fires, so downstream
				// blocks observe the updated value.
				fromObject.cameraVelocityScale = (float)cameraVelocityScaleIn.Value;
				ParticleRendererOut.Value = fromObject;
				ActivateTrigger();
			}
		}
	}

}
