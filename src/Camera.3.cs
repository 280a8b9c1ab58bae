/*
 * Wraps single UnityEngine.Camera calls as visual logic blocks, one class per call or overload,
 * all listed under the UnityEngine/Camera category. Each block has the same shape:
 * OnInitializeDefaultData registers the block's named output triggers. The In entry trigger then
 * reads the camera and its arguments from Variable fields and makes the call. It writes the return
 * value to result, or the camera itself for void calls, and copies each input argument to its
 * matching Out field before firing a trigger. Eleven blocks test the camera with an as-cast; the
 * four RenderToCubemap blocks cast directly and branch on the call's bool.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block for Camera.ScreenPointToRay: turns a screen position into a world-space Ray from the
    /// camera, and passes the position it used through to positionOut.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("ScreenPointToRay", "UnityEngine/Camera", ParentName="Camera Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.ScreenPointToRay()

Input parameters:
 - Camera Instance (Camera)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Ray)
")]
	public class CameraScreenPointToRayDo : Obvobex.Elrivik.Runtime.LogicBlock 	{
		/// <summary>
		/// Holds the camera to call on. In reads it with an as-cast, so a null value, a non-Camera
		/// value or a destroyed Camera all take the Error branch; the last case follows from
		/// UnityEngine.Object's overloaded != operator.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        /// <summary>
        /// Written only on the failure path, with a fixed message. A successful run does not clear
        /// it, so it can still hold text from an earlier failed run.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Screen position in pixels. In reads it with an unboxing cast, so a null or non-Vector3
        /// Value throws rather than reaching the Error trigger.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(Vector3), Name="position")]
        public Obvobex.Elrivik.Runtime.Variable positionIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(Vector3), Name="position")]
        public Obvobex.Elrivik.Runtime.Variable positionOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(Ray), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
		/// <summary>
		/// Registers Exit and Error. In fires Error by name when the camera is missing, and calls
		/// the parameterless ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		/// <summary>
		/// On failure the early return leaves result and positionOut untouched, so they keep
		/// whatever an earlier run wrote.
		/// </summary>
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = CameraIn.Value as Camera;
			if (obj != null)
			{
				// For a 1920x1080 screen, position (960, 540, 0) gives a ray from the camera's
				// near plane through the centre of the view.
				result.Value = obj.ScreenPointToRay((Vector3)positionIn.Value);
			}
            else
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Copied only after a successful call, so downstream blocks see the exact position
			// that produced result.
			positionOut.Value = positionIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for Camera.GetScreenWidth. It takes no arguments besides the camera, so its outputs
	/// are only result and errorMessage.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetScreenWidth", "UnityEngine/Camera", ParentName="Camera Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.GetScreenWidth()

Input parameters:
 - Camera Instance (Camera)

Output parameters:
 - result (Single)
")]
	public class CameraGetScreenWidthDo : Obvobex.Elrivik.Runtime.LogicBlock 	{
		/// <summary>
		/// Same as-cast rule as the other null-checked blocks: a missing or destroyed camera routes
		/// to Error.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(float), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
		/// <summary>
		/// Same Exit and Error pair as ScreenPointToRay; In fires Error by name and uses the
		/// parameterless call on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = CameraIn.Value as Camera;
			if (obj != null)
			{
				// The float is boxed into result.Value, so a reader must unbox it as float; a
				// direct cast to double or int would throw.
				result.Value = obj.GetScreenWidth();
			}
            else
            {
                // Returning here skips the final ActivateTrigger, so exactly one trigger fires per
                // call.
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for Camera.GetScreenHeight; it mirrors the width block, including the float boxing of
	/// result.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.GetScreenHeight()

Input parameters:
 - Camera Instance (Camera)

Output parameters:
 - result (Single)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetScreenHeight", "UnityEngine/Camera", ParentName="Camera Do")]
	public class CameraGetScreenHeightDo : Obvobex.Elrivik.Runtime.LogicBlock 	{
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(float), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// The as-cast returns null instead of throwing, which is what lets the else branch
			// report the problem through a trigger.
			var obj = CameraIn.Value as Camera;
			if (obj != null)
			{
				// The height comes back as a float and is boxed into result.Value.
				result.Value = obj.GetScreenHeight();
			}
            else
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for Camera.DoClear, a void call. result receives the camera instance afterwards
	/// instead of a computed value.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("DoClear", "UnityEngine/Camera", ParentName="Camera Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.DoClear()

Input parameters:
 - Camera Instance (Camera)

")]
	public class CameraDoClearDo : Obvobex.Elrivik.Runtime.LogicBlock 	{
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Set to the same Camera read from CameraIn once the call has returned.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = CameraIn.Value as Camera;
			if (obj != null)
			{
				// Reached only when obj passed the null test, so the call never runs on a missing
				// camera.
				obj.DoClear();
			}
            else
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Placed after the else branch's return, so it is written only on success.
			result.Value = obj;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for Camera.Render. It renders the camera once at the point the trigger runs, then
	/// hands the camera back through result.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("Render", "UnityEngine/Camera", ParentName="Camera Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.Render()

Input parameters:
 - Camera Instance (Camera)

")]
	public class CameraRenderDo : Obvobex.Elrivik.Runtime.LogicBlock 	{
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = CameraIn.Value as Camera;
			if (obj != null)
			{
				// Renders into the camera's target texture, or to the screen when it has none.
				obj.Render();
			}
            else
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Like the other void-call blocks, the camera itself becomes the output so later
			// blocks can use it.
			result.Value = obj;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for Camera.RenderWithShader: one render in which object shaders are swapped for
	/// subshaders of the given shader, chosen by replacementTag. Both arguments are echoed to Out
	/// fields.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("RenderWithShader", "UnityEngine/Camera", ParentName="Camera Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.RenderWithShader()

Input parameters:
 - Camera Instance (Camera)
 - shader (Shader)
 - replacementTag (String)

Output parameters:
 - shader (Shader)
 - replacementTag (String)
")]
	public class CameraRenderWithShaderDo : Obvobex.Elrivik.Runtime.LogicBlock 	{
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Read with a reference cast, so a null Value reaches RenderWithShader as a null Shader
        /// rather than throwing here.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable shaderIn;
        public Obvobex.Elrivik.Runtime.Variable shaderOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(string), Name="replacementTag")]
        public Obvobex.Elrivik.Runtime.Variable replacementTagIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name="replacementTag")]
        public Obvobex.Elrivik.Runtime.Variable replacementTagOut;
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = CameraIn.Value as Camera;
			if (obj != null)
			{
				// With replacementTag "RenderType", each object is drawn with the replacement
				// subshader whose RenderType tag value matches the object's own shader; objects
				// with no matching subshader are not drawn.
				obj.RenderWithShader((Shader)shaderIn.Value, (string)replacementTagIn.Value);
			}
            else
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Both echoes run only after the call, so on the Error path shaderOut and
			// replacementTagOut keep their earlier values.
			shaderOut.Value = shaderIn.Value;
			replacementTagOut.Value = replacementTagIn.Value;
			result.Value = obj;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for Camera.SetReplacementShader. Unlike RenderWithShader, the replacement stays on the
	/// camera for later renders until ResetReplacementShader is called on it.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("SetReplacementShader", "UnityEngine/Camera", ParentName="Camera Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.SetReplacementShader()

Input parameters:
 - Camera Instance (Camera)
 - shader (Shader)
 - replacementTag (String)

Output parameters:
 - shader (Shader)
 - replacementTag (String)
")]
	public class CameraSetReplacementShaderDo : Obvobex.Elrivik.Runtime.LogicBlock 	{
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Cast to Shader in In with a reference cast, so null is passed through to
        /// SetReplacementShader unchanged.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable shaderIn;
        public Obvobex.Elrivik.Runtime.Variable shaderOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(string), Name="replacementTag")]
        public Obvobex.Elrivik.Runtime.Variable replacementTagIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name="replacementTag")]
        public Obvobex.Elrivik.Runtime.Variable replacementTagOut;
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = CameraIn.Value as Camera;
			if (obj != null)
			{
				// Changes the camera's state instead of rendering, so the effect shows on the
				// camera's following frames.
				obj.SetReplacementShader((Shader)shaderIn.Value, (string)replacementTagIn.Value);
			}
            else
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Echoes run only on success, after the state change has been applied.
			shaderOut.Value = shaderIn.Value;
			replacementTagOut.Value = replacementTagIn.Value;
			result.Value = obj;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for Camera.ResetReplacementShader, which clears a replacement set by the
	/// SetReplacementShader block.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("ResetReplacementShader", "UnityEngine/Camera", ParentName="Camera Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.ResetReplacementShader()

Input parameters:
 - Camera Instance (Camera)

")]
	public class CameraResetReplacementShaderDo : Obvobex.Elrivik.Runtime.LogicBlock 	{
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = CameraIn.Value as Camera;
			if (obj != null)
			{
				// Takes no arguments; after it runs the camera draws objects with their own
				// shaders again.
				obj.ResetReplacementShader();
			}
            else
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Outputs the same camera, as with the other void-call blocks.
			result.Value = obj;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for Camera.RenderDontRestore. Like Render it takes only the camera and outputs the
	/// camera through result.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("RenderDontRestore", "UnityEngine/Camera", ParentName="Camera Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.RenderDontRestore()

Input parameters:
 - Camera Instance (Camera)

")]
	public class CameraRenderDontRestoreDo : Obvobex.Elrivik.Runtime.LogicBlock 	{
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = CameraIn.Value as Camera;
			if (obj != null)
			{
				// A void call; any outcome shows only in the camera's rendering, not in result.
				obj.RenderDontRestore();
			}
            else
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			result.Value = obj;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for RenderToCubemap with a Cubemap target. It registers TRUE and FALSE instead of Exit
	/// and Error, and branches on the bool the call returns.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("RenderToCubemap", "UnityEngine/Camera", ParentName="Camera Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.RenderToCubemap()

Input parameters:
 - Camera Instance (Camera)
 - cubemap (Cubemap)

Output parameters:
 - cubemap (Cubemap)
 - result (Boolean)
")]
	public class CameraRenderToCubemapDo : Obvobex.Elrivik.Runtime.LogicBlock 	{
		/// <summary>
		/// In reads this with a direct cast, not an as-cast, so a non-Camera value throws
		/// InvalidCastException and a null value throws when the method is called; no trigger fires
		/// in either case.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(Cubemap), Name="cubemap")]
        public Obvobex.Elrivik.Runtime.Variable cubemapIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(Cubemap), Name="cubemap")]
        public Obvobex.Elrivik.Runtime.Variable cubemapOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(bool), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
		/// <summary>
		/// TRUE and FALSE are the only triggers registered here; FALSE is fired by name and success
		/// uses the parameterless call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = (Camera)CameraIn.Value;
			// The returned bool is boxed into result before the branch reads it back.
			result.Value = obj.RenderToCubemap((Cubemap)cubemapIn.Value);
			// Copied before the branch, so cubemapOut is set on both the TRUE and the FALSE path.
			cubemapOut.Value = cubemapIn.Value;
			// Unboxes the value just stored. true goes to the parameterless ActivateTrigger, false
			// fires FALSE.
			if ((bool)result.Value)
			{
				
				ActivateTrigger();
			}
			else
			{ActivateTrigger("FALSE");
			}
		 }
	 }
	/// <summary>
	/// Overload of the Cubemap block that adds faceMask, so only the chosen faces are rendered.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("RenderToCubemap", "UnityEngine/Camera", ParentName="Camera Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.RenderToCubemap()

Input parameters:
 - Camera Instance (Camera)
 - cubemap (Cubemap)
 - faceMask (Int32)

Output parameters:
 - cubemap (Cubemap)
 - faceMask (Int32)
 - result (Boolean)
")]
	public class CameraRenderToCubemapDo1 : Obvobex.Elrivik.Runtime.LogicBlock 	{
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(Cubemap), Name="cubemap")]
        public Obvobex.Elrivik.Runtime.Variable cubemapIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(Cubemap), Name="cubemap")]
        public Obvobex.Elrivik.Runtime.Variable cubemapOut;
        /// <summary>
        /// Bitmask with bit n selecting cubemap face n in CubemapFace order. 63 (binary 111111)
        /// renders all six faces; 5 (binary 101) renders only PositiveX and PositiveY.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(int), Name="faceMask")]
        public Obvobex.Elrivik.Runtime.Variable faceMaskIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(int), Name="faceMask")]
        public Obvobex.Elrivik.Runtime.Variable faceMaskOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(bool), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = (Camera)CameraIn.Value;
			// (int) is an unboxing cast and needs a boxed int; a boxed long or a null Value throws
			// before the render happens.
			result.Value = obj.RenderToCubemap((Cubemap)cubemapIn.Value, (int)faceMaskIn.Value);
			cubemapOut.Value = cubemapIn.Value;
			// Both inputs are echoed before branching, so faceMaskOut holds the mask on either
			// outcome.
			faceMaskOut.Value = faceMaskIn.Value;
			if ((bool)result.Value)
			{
				
				ActivateTrigger();
			}
			else
			{ActivateTrigger("FALSE");
			}
		 }
	 }
	/// <summary>
	/// RenderToCubemap overload that takes a RenderTexture; its target texture has the Cube
	/// dimension.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("RenderToCubemap", "UnityEngine/Camera", ParentName="Camera Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.RenderToCubemap()

Input parameters:
 - Camera Instance (Camera)
 - cubemap (RenderTexture)

Output parameters:
 - cubemap (RenderTexture)
 - result (Boolean)
")]
	public class CameraRenderToCubemapDo2 : Obvobex.Elrivik.Runtime.LogicBlock 	{
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Cast to RenderTexture in In, so a null Value reaches RenderToCubemap as null.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(RenderTexture), Name="cubemap")]
        public Obvobex.Elrivik.Runtime.Variable cubemapIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(RenderTexture), Name="cubemap")]
        public Obvobex.Elrivik.Runtime.Variable cubemapOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(bool), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = (Camera)CameraIn.Value;
			// The bool result decides between the two registered triggers, as in the Cubemap
			// blocks.
			result.Value = obj.RenderToCubemap((RenderTexture)cubemapIn.Value);
			cubemapOut.Value = cubemapIn.Value;
			if ((bool)result.Value)
			{
				
				ActivateTrigger();
			}
			else
			{ActivateTrigger("FALSE");
			}
		 }
	 }
	/// <summary>
	/// RenderTexture overload with faceMask. It combines the RenderTexture target with the same
	/// face bitmask rule as the Cubemap faceMask block.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.RenderToCubemap()

Input parameters:
 - Camera Instance (Camera)
 - cubemap (RenderTexture)
 - faceMask (Int32)

Output parameters:
 - cubemap (RenderTexture)
 - faceMask (Int32)
 - result (Boolean)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("RenderToCubemap", "UnityEngine/Camera", ParentName="Camera Do")]
	public class CameraRenderToCubemapDo3 : Obvobex.Elrivik.Runtime.LogicBlock 	{
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(RenderTexture), Name="cubemap")]
        public Obvobex.Elrivik.Runtime.Variable cubemapIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(RenderTexture), Name="cubemap")]
        public Obvobex.Elrivik.Runtime.Variable cubemapOut;
        /// <summary>
        /// Same bit layout as the Cubemap faceMask: bit n is face n, and 63 selects all six.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(int), Name="faceMask")]
        public Obvobex.Elrivik.Runtime.Variable faceMaskIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(int), Name="faceMask")]
        public Obvobex.Elrivik.Runtime.Variable faceMaskOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(bool), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = (Camera)CameraIn.Value;
			// Needs CameraIn, cubemapIn and faceMaskIn all set to compatible values, since none of
			// them is checked before the call.
			result.Value = obj.RenderToCubemap((RenderTexture)cubemapIn.Value, (int)faceMaskIn.Value);
			cubemapOut.Value = cubemapIn.Value;
			// Written before the branch, so the mask is passed on whether the render returned true
			// or false.
			faceMaskOut.Value = faceMaskIn.Value;
			if ((bool)result.Value)
			{
				
				ActivateTrigger();
			}
			else
			{ActivateTrigger("FALSE");
			}
		 }
	 }
	/// <summary>
	/// Block for Camera.CopyFrom: copies the settings of other onto the camera instance and outputs
	/// the changed camera.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.CopyFrom()

Input parameters:
 - Camera Instance (Camera)
 - other (Camera)

Output parameters:
 - other (Camera)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("CopyFrom", "UnityEngine/Camera", ParentName="Camera Do")]
	public class CameraCopyFromDo : Obvobex.Elrivik.Runtime.LogicBlock 	{
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Only CameraIn is null-checked; this value is reference-cast and passed to CopyFrom as
        /// is.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable otherIn;
        public Obvobex.Elrivik.Runtime.Variable otherOut;
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = CameraIn.Value as Camera;
			if (obj != null)
			{
				// The target camera changes in place; other is read, not modified.
				obj.CopyFrom((Camera)otherIn.Value);
			}
            else
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Echoed after the copy so downstream blocks can still reach the source camera.
			otherOut.Value = otherIn.Value;
			result.Value = obj;
			ActivateTrigger();
		}
	}
    /// <summary>
    /// Block for the inherited GetComponent(Type) lookup on the camera's GameObject. It is marked
    /// Obsolete and listed under the [Inherited] Camera Do parent.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(
@"Camera.GetComponent()

Input parameters:
 - Camera Instance (Camera)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[System.Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponent", "UnityEngine/Camera", ParentName="[Inherited] Camera Do")]
    public class CameraGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock 	{
		public Obvobex.Elrivik.Runtime.Variable CameraIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// A System.Type for the component to find; it is cast by reference, so a null Value
        /// reaches GetComponent as null.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.IN, typeof(System.Type), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(System.Type), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.OUT, typeof(UnityEngine.Component), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			var obj = CameraIn.Value as Camera;
			if (obj != null)
			{
				// With typeof(AudioListener) this returns the AudioListener on the camera's
				// GameObject, or null when there is none. A null result still takes the success
				// path.
				result.Value = obj.GetComponent((System.Type)typeIn.Value);
			}
            else
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Echoed only after a successful lookup, alongside result.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
