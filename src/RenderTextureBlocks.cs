/*
 * Exposes Unity RenderTexture properties and methods as visual logic blocks, each a LogicBlock
 * subclass that reads its inputs from Variable fields, calls into UnityEngine, writes results to
 * output Variables and then fires an output trigger. Property getters and setters, and the
 * Release, DiscardContents, SetGlobalShaderProperty, GetTexelOffset, GetNativeTextureID and
 * GetInstanceID blocks, check the input texture for null first and route failures to an "Error"
 * trigger with a message. Create and IsCreated branch to TRUE or FALSE on their boolean result.
 * The GetTemporary blocks allocate pooled textures that are meant to be handed back through the
 * ReleaseTemporary block. Setter and action blocks pass the same texture instance on through an
 * output Variable, so calls can be chained.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	#region "Get, Set"
	/// <summary>
	/// Return texelSize (Vector2) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("texelSize", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
	[VisualLogicBlockDescription("Return texelSize (Vector2) property of RenderTexture")]
	public class RenderTexturetexelSizeGet: LogicBlock {
		/// <summary>
		/// Input slot for the texture. In converts it with "as", so a value of any other type
		/// reaches the same null branch as an empty slot.
		/// </summary>
		public Variable RenderTextureIn;	
		/// <summary>
		/// Receives the Vector2 read in In; it is written only on the success path, so on Error it
		/// keeps whatever value it held before.
		/// </summary>
		public Variable texelsizeOut;	
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;	
		/// <summary>
		/// Both triggers are registered so the block shows both exits; In fires "Error" by name and
		/// success through the parameterless ActivateTrigger call.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
			bool error = true;
			// A failed "as" conversion yields null here instead of throwing, which lets the single
			// check below cover both a missing value and a wrong type.
			RenderTexture RenderTextureOut = RenderTextureIn.Value as RenderTexture;
			// RenderTexture derives from UnityEngine.Object, whose overloaded == also reports a
			// destroyed texture as null, so destroyed textures take this Error path too.
			if (RenderTextureOut == null) {
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This parses as (RenderTextureOut != null) == error. The null case has already
			// returned and error is true, so the comparison is true == true and the body runs on
			// every call that gets this far.
			if (RenderTextureOut != null == error) {
				// In Unity, texelSize is the size of one texel in UV units, (1/width, 1/height); a
				// 256 by 128 texture yields (0.00390625, 0.0078125).
				texelsizeOut.Value = RenderTextureOut.texelSize;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Return name (String) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
	[VisualLogicBlockDescription("Return name (String) property of RenderTexture")]
	[Obsolete]
	public class RenderTexturenameGet: LogicBlock {
		/// <summary>
		/// Same input handling as the texelSize getter: a value that is not a RenderTexture, or is
		/// destroyed, goes to the Error trigger.
		/// </summary>
		public Variable RenderTextureIn;	
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;	
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;	
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
			bool error = true;
			RenderTexture RenderTextureOut = RenderTextureIn.Value as RenderTexture;
			if (RenderTextureOut == null) {
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (RenderTextureOut != null == error) {
				// Copies the texture's current name string; later renames of the texture do not
				// change the value already stored here.
				nameOut.Value = RenderTextureOut.name;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Sets name (String) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
	[VisualLogicBlockDescription("Sets name (String) property of RenderTexture")]
	[Obsolete]
	public class RenderTexturenameSet: LogicBlock {
		/// <summary>
		/// Texture whose name is changed; the same null and type check as in the getters guards it.
		/// </summary>
		public Variable RenderTextureIn;	
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;	
		/// <summary>
		/// Output that receives the same texture reference after the rename, so a following block
		/// works on the modified object rather than a copy.
		/// </summary>
		public Variable RenderTextureOut;	
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;	
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
			bool error = true;
			RenderTexture RenderTextureLocal = RenderTextureIn.Value as RenderTexture;
			if (RenderTextureLocal == null) {
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (RenderTextureLocal != null == error) {
				// Renames the shared texture in place, so every Variable or script holding this
				// reference sees the new name; a null nameIn casts to a null string without error.
				RenderTextureLocal.name = (string)nameIn.Value;
				// Passed on only after the name is written, so downstream blocks never see the
				// texture before the change.
				RenderTextureOut.Value = RenderTextureLocal;				
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Return hideFlags (HideFlags) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of RenderTexture")]
	[Obsolete]
	public class RenderTexturehideFlagsGet: LogicBlock {
		/// <summary>
		/// Input texture; the read below runs only when this holds a live RenderTexture.
		/// </summary>
		public Variable RenderTextureIn;	
		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;	
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;	
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
			bool error = true;
			RenderTexture RenderTextureOut = RenderTextureIn.Value as RenderTexture;
			if (RenderTextureOut == null) {
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (RenderTextureOut != null == error) {
				// HideFlags is a flags enum, so the output can hold several combined values, not
				// just one named flag.
				hideflagsOut.Value = RenderTextureOut.hideFlags;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Sets hideFlags (HideFlags) property of RenderTexture
	/// </summary>
	[VisualLogicBlock("hideFlags", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of RenderTexture")]
	[Obsolete]
	public class RenderTexturehideFlagsSet: LogicBlock {
		public Variable RenderTextureIn;	
		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;	
		/// <summary>
		/// Receives the modified texture reference for chaining, as in the name setter.
		/// </summary>
		public Variable RenderTextureOut;	
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;	
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In () {
			bool error = true;
			RenderTexture RenderTextureLocal = RenderTextureIn.Value as RenderTexture;
			if (RenderTextureLocal == null) {
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (RenderTextureLocal != null == error) {
				// Replaces the whole flag set instead of adding to it, so flags not present in
				// hideFlagsIn are cleared on the texture.
				RenderTextureLocal.hideFlags = (HideFlags)hideFlagsIn.Value;
				// Assigned after the flags change, so downstream blocks receive the texture in its
				// updated state.
				RenderTextureOut.Value = RenderTextureLocal;				
				ActivateTrigger();
			}
		}
	}
	#endregion // Get, Set
	
	#region "Other Functions"
	
	/// <summary>
	/// RenderTexture.GetTemporary()
	/// 
	/// Input parameters:
	///  - width (Int32)
	///  - height (Int32)
	///  - depthBuffer (Int32)
	///  - format (RenderTextureFormat)
	///  - readWrite (RenderTextureReadWrite)
	///  
	/// Output parameters:
	///  - width (Int32)
	///  - height (Int32)
	///  - depthBuffer (Int32)
	///  - format (RenderTextureFormat)
	///  - readWrite (RenderTextureReadWrite)
	///  - result (RenderTexture)
	/// </summary>
		[VisualLogicBlock("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	[VisualLogicBlockDescription(@"RenderTexture.GetTemporary()

Input parameters:
 - width (Int32)
 - height (Int32)
 - depthBuffer (Int32)
 - format (RenderTextureFormat)
 - readWrite (RenderTextureReadWrite)

Output parameters:
 - width (Int32)
 - height (Int32)
 - depthBuffer (Int32)
 - format (RenderTextureFormat)
 - readWrite (RenderTextureReadWrite)
 - result (RenderTexture)
")]
	public class RenderTextureGetTemporaryDo: LogicBlock {		
		/// <summary>
		/// Each parameter comes as an In/Out pair; the Out side repeats the input so later blocks
		/// can reuse the same values without another connection.
		/// </summary>
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		public Variable depthBufferIn;
		public Variable depthBufferOut;
		public Variable formatIn;
		public Variable formatOut;
		public Variable readWriteIn;
		public Variable readWriteOut;
		/// <summary>
		/// Receives the texture taken from Unity's temporary pool; it should later go to the
		/// ReleaseTemporary block so the pool can reuse it.
		/// </summary>
		public Variable result;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");		
		}
						
		[EntryTrigger]
			
		public void In () {
			// The five values go straight into the widest GetTemporary overload in order: width,
			// height, depth buffer bits, color format and color space handling.
			result.Value = RenderTexture.GetTemporary((int)widthIn.Value, (int)heightIn.Value, (int)depthBufferIn.Value, (RenderTextureFormat)formatIn.Value, (RenderTextureReadWrite)readWriteIn.Value);
			// Inputs are echoed only after the allocation call returns, so an exception from the
			// casts or the allocation leaves every output unset.
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			depthBufferOut.Value = depthBufferIn.Value;
			formatOut.Value = formatIn.Value;
			readWriteOut.Value = readWriteIn.Value;
			// The default trigger fires first, then any custom triggers; this order repeats in
			// every GetTemporary and ReleaseTemporary block.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true turns on the custom triggers that ActivateCustomTriggers fires in In.
		/// </summary>
		public override bool GetUseCustomTriggers(){
			return true;	
		}
	}

	/// <summary>
	/// RenderTexture.GetTemporary()
	/// 
	/// Input parameters:
	///  - width (Int32)
	///  - height (Int32)
	///  - depthBuffer (Int32)
	///  - format (RenderTextureFormat)
	///  
	/// Output parameters:
	///  - width (Int32)
	///  - height (Int32)
	///  - depthBuffer (Int32)
	///  - format (RenderTextureFormat)
	///  - result (RenderTexture)
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.GetTemporary()

Input parameters:
 - width (Int32)
 - height (Int32)
 - depthBuffer (Int32)
 - format (RenderTextureFormat)

Output parameters:
 - width (Int32)
 - height (Int32)
 - depthBuffer (Int32)
 - format (RenderTextureFormat)
 - result (RenderTexture)
")]
	[VisualLogicBlock("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureGetTemporaryDo1: LogicBlock {		
		/// <summary>
		/// Same pattern as the five-parameter block without readWrite, so the overload's default
		/// color space handling applies.
		/// </summary>
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		public Variable depthBufferIn;
		public Variable depthBufferOut;
		public Variable formatIn;
		public Variable formatOut;
		public Variable result;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");		
		}
						
		[EntryTrigger]
			
		public void In () {
			// Four-argument overload: readWrite is omitted, so Unity uses its default.
			result.Value = RenderTexture.GetTemporary((int)widthIn.Value, (int)heightIn.Value, (int)depthBufferIn.Value, (RenderTextureFormat)formatIn.Value);
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			depthBufferOut.Value = depthBufferIn.Value;
			formatOut.Value = formatIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers(){
			return true;	
		}
	}

	/// <summary>
	/// RenderTexture.GetTemporary()
	/// 
	/// Input parameters:
	///  - width (Int32)
	///  - height (Int32)
	///  - depthBuffer (Int32)
	///  
	/// Output parameters:
	///  - width (Int32)
	///  - height (Int32)
	///  - depthBuffer (Int32)
	///  - result (RenderTexture)
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.GetTemporary()

Input parameters:
 - width (Int32)
 - height (Int32)
 - depthBuffer (Int32)

Output parameters:
 - width (Int32)
 - height (Int32)
 - depthBuffer (Int32)
 - result (RenderTexture)
")]
	[VisualLogicBlock("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureGetTemporaryDo2: LogicBlock {		
		/// <summary>
		/// Width, height and depth only; format and readWrite take the overload's defaults.
		/// </summary>
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		public Variable depthBufferIn;
		public Variable depthBufferOut;
		public Variable result;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");		
		}
						
		[EntryTrigger]
			
		public void In () {
			// Three-argument overload; every value not supplied comes from Unity's GetTemporary
			// defaults.
			result.Value = RenderTexture.GetTemporary((int)widthIn.Value, (int)heightIn.Value, (int)depthBufferIn.Value);
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			depthBufferOut.Value = depthBufferIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers(){
			return true;	
		}
	}

	/// <summary>
	/// RenderTexture.GetTemporary()
	/// 
	/// Input parameters:
	///  - width (Int32)
	///  - height (Int32)
	///  
	/// Output parameters:
	///  - width (Int32)
	///  - height (Int32)
	///  - result (RenderTexture)
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.GetTemporary()

Input parameters:
 - width (Int32)
 - height (Int32)

Output parameters:
 - width (Int32)
 - height (Int32)
 - result (RenderTexture)
")]
	[VisualLogicBlock("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureGetTemporaryDo3: LogicBlock {		
		/// <summary>
		/// Smallest variant, sized only; depth buffer, format and color space all use defaults.
		/// </summary>
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		public Variable result;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");		
		}
						
		[EntryTrigger]
			
		public void In () {
			// Two-argument overload; a texture requested here still comes from the same pool and
			// still needs ReleaseTemporary.
			result.Value = RenderTexture.GetTemporary((int)widthIn.Value, (int)heightIn.Value);
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers(){
			return true;	
		}
	}

	/// <summary>
	/// RenderTexture.ReleaseTemporary()
	/// 
	/// Input parameters:
	///  - temp (RenderTexture)
	///  
	/// Output parameters:
	///  - temp (RenderTexture)
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.ReleaseTemporary()

Input parameters:
 - temp (RenderTexture)

Output parameters:
 - temp (RenderTexture)
")]
	[VisualLogicBlock("ReleaseTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureReleaseTemporaryDo: LogicBlock {		
		/// <summary>
		/// Expects a texture obtained from one of the GetTemporary blocks in this file.
		/// </summary>
		public Variable tempIn;
		public Variable tempOut;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");		
		}
						
		[EntryTrigger]
			
		public void In () {
			// Hands the texture back to Unity's temporary pool; after this, Unity may give the
			// same object to a later GetTemporary call.
			RenderTexture.ReleaseTemporary((RenderTexture)tempIn.Value);
			// Still forwards the same reference, although the texture now belongs to the pool and
			// may be handed out again.
			tempOut.Value = tempIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers(){
			return true;	
		}
	}
	
	/// <summary>
	/// RenderTexture.Create()
	/// 
	/// Input parameters:
	///  - RenderTexture Instance (RenderTexture)
	///  
	/// Output parameters:
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.Create()

Input parameters:
 - RenderTexture Instance (RenderTexture)

Output parameters:
 - result (Boolean)
")]
	[VisualLogicBlock("Create", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureCreateDo: LogicBlock {		
		/// <summary>
		/// Input texture, read with a direct cast instead of "as".
		/// </summary>
		public Variable RenderTextureIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
						
		[EntryTrigger]
			
		public void In () {
			// The cast has no null guard: a null value passes the cast and then fails on the
			// Create call, and a value of another type throws here, so neither case reaches a
			// trigger.
			RenderTexture RenderTextureLocal = (RenderTexture)RenderTextureIn.Value;
			// Create allocates the texture on the GPU; the boolean is stored before branching so
			// both exits can read it.
			result.Value = RenderTextureLocal.Create();
			// The stored boolean is read back to choose the exit, so result and the trigger fired
			// always agree.
			if ((bool)result.Value) {
				ActivateTrigger();
			}
			else {
				// FALSE is fired by name; the success branch uses the parameterless trigger call.
				ActivateTrigger("FALSE");
			}
		}
	}
	
	/// <summary>
	/// RenderTexture.Release()
	/// 
	/// Input parameters:
	///  - RenderTexture Instance (RenderTexture)
	///  
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.Release()

Input parameters:
 - RenderTexture Instance (RenderTexture)

")]
	[VisualLogicBlock("Release", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureReleaseDo: LogicBlock {		
		public Variable RenderTextureIn;	
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;	
		/// <summary>
		/// Gets the released texture itself, not a status value.
		/// </summary>
		public Variable result;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");			
		}
						
		[EntryTrigger]
			
		public void In () {
			// The "as" conversion and Unity null check route a missing, mistyped or destroyed
			// texture to Error.
			RenderTexture RenderTextureLocal = RenderTextureIn.Value as RenderTexture;
			if (RenderTextureLocal == null) {
				errorMessage.Value = "RenderTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Release frees the GPU-side data but keeps the object, so IsCreated then returns
			// false and Create can allocate the data again.
			RenderTextureLocal.Release();
			// Passes on the same object that was just released, so a later Create block can
			// rebuild it.
			result.Value = RenderTextureLocal;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// RenderTexture.IsCreated()
	/// 
	/// Input parameters:
	///  - RenderTexture Instance (RenderTexture)
	///  
	/// Output parameters:
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.IsCreated()

Input parameters:
 - RenderTexture Instance (RenderTexture)

Output parameters:
 - result (Boolean)
")]
	[VisualLogicBlock("IsCreated", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureIsCreatedDo: LogicBlock {		
		public Variable RenderTextureIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
						
		[EntryTrigger]
			
		public void In () {
			// Same unguarded direct cast as the Create block; a null or mistyped input throws
			// instead of firing FALSE.
			RenderTexture RenderTextureLocal = (RenderTexture)RenderTextureIn.Value;
			// The stored boolean both drives the branch and stays readable by later blocks.
			result.Value = RenderTextureLocal.IsCreated();
			if ((bool)result.Value) {
				ActivateTrigger();
			}
			else {
				ActivateTrigger("FALSE");
			}
		}
	}
	
	/// <summary>
	/// RenderTexture.DiscardContents()
	/// 
	/// Input parameters:
	///  - RenderTexture Instance (RenderTexture)
	///  
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.DiscardContents()

Input parameters:
 - RenderTexture Instance (RenderTexture)

")]
	[VisualLogicBlock("DiscardContents", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureDiscardContentsDo: LogicBlock {		
		public Variable RenderTextureIn;	
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;	
		/// <summary>
		/// Receives the input texture back for chaining.
		/// </summary>
		public Variable result;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");			
		}
						
		[EntryTrigger]
			
		public void In () {
			// Guarded like Release: missing, mistyped or destroyed input fires Error with a
			// message.
			RenderTexture RenderTextureLocal = RenderTextureIn.Value as RenderTexture;
			if (RenderTextureLocal == null) {
				errorMessage.Value = "RenderTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Tells Unity the current contents need not be kept, so the texture's data should be
			// treated as undefined until it is rendered again.
			RenderTextureLocal.DiscardContents();
			// Set only after the call, so a chained block receives the texture whose contents are
			// already discarded.
			result.Value = RenderTextureLocal;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// RenderTexture.SetGlobalShaderProperty()
	/// 
	/// Input parameters:
	///  - RenderTexture Instance (RenderTexture)
	///  - propertyName (String)
	///  
	/// Output parameters:
	///  - propertyName (String)
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.SetGlobalShaderProperty()

Input parameters:
 - RenderTexture Instance (RenderTexture)
 - propertyName (String)

Output parameters:
 - propertyName (String)
")]
	[VisualLogicBlock("SetGlobalShaderProperty", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureSetGlobalShaderPropertyDo: LogicBlock {		
		/// <summary>
		/// Texture to bind globally, checked for null before use.
		/// </summary>
		public Variable RenderTextureIn;	
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;	
		[Parameter(VariableType.Input, typeof(string), Name = "propertyName")]
		public Variable propertyNameIn;	
		[Parameter(VariableType.Output, typeof(string), Name = "propertyName")]
		public Variable propertyNameOut;
		public Variable result;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");			
		}
						
		[EntryTrigger]
			
		public void In () {
			RenderTexture RenderTextureLocal = RenderTextureIn.Value as RenderTexture;
			if (RenderTextureLocal == null) {
				errorMessage.Value = "RenderTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Binds this texture as a global shader texture under the given property name, so
			// shaders declaring that name can sample it without a per-material assignment.
			RenderTextureLocal.SetGlobalShaderProperty((string)propertyNameIn.Value);
			// Forwards the same property name string for reuse by later blocks.
			propertyNameOut.Value = propertyNameIn.Value;
			// Also passes on the texture reference itself.
			result.Value = RenderTextureLocal;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// RenderTexture.GetTexelOffset()
	/// 
	/// Input parameters:
	///  - RenderTexture Instance (RenderTexture)
	///  
	/// Output parameters:
	///  - result (Vector2)
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.GetTexelOffset()

Input parameters:
 - RenderTexture Instance (RenderTexture)

Output parameters:
 - result (Vector2)
")]
	[VisualLogicBlock("GetTexelOffset", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
	public class RenderTextureGetTexelOffsetDo: LogicBlock {		
		public Variable RenderTextureIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(Vector2), Name = "result")]
		public Variable result;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");			
		}
						
		[EntryTrigger]
			
		public void In () {
			// Same guard as the other guarded blocks: any non-RenderTexture input routes to Error.
			RenderTexture RenderTextureLocal = RenderTextureIn.Value as RenderTexture;
			if (RenderTextureLocal == null) {
				errorMessage.Value = "RenderTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The Vector2 is a struct, so result holds a copy that later texture changes do not
			// update.
			result.Value = RenderTextureLocal.GetTexelOffset();
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// 
	/// RenderTexture.GetNativeTextureID()
	/// 
	/// Input parameters:
	///  - RenderTexture Instance (RenderTexture)
	///  
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.GetNativeTextureID()

Input parameters:
 - RenderTexture Instance (RenderTexture)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock("GetNativeTextureID", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Do")]
	public class RenderTextureGetNativeTextureIDDo: LogicBlock {		
		public Variable RenderTextureIn;	
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;	
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");			
		}
						
		[EntryTrigger]
			
		public void In () {
			// The texture must be live; a destroyed one is caught here by Unity's null comparison.
			RenderTexture RenderTextureLocal = RenderTextureIn.Value as RenderTexture;
			if (RenderTextureLocal == null) {
				errorMessage.Value = "RenderTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The integer comes from the graphics backend, and its meaning depends on which API is
			// in use.
			result.Value = RenderTextureLocal.GetNativeTextureID();
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// 
	/// RenderTexture.GetInstanceID()
	/// 
	/// Input parameters:
	///  - RenderTexture Instance (RenderTexture)
	///  
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
	[VisualLogicBlockDescription(@"RenderTexture.GetInstanceID()

Input parameters:
 - RenderTexture Instance (RenderTexture)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/RenderTexture", ParentName = "[Inherited] RenderTexture Do")]
	[Obsolete]
	public class RenderTextureGetInstanceIDDo: LogicBlock {		
		public Variable RenderTextureIn;	
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;	
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;
				
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");			
		}
						
		[EntryTrigger]
			
		public void In () {
			// Same null and type guard as the other guarded blocks.
			RenderTexture RenderTextureLocal = RenderTextureIn.Value as RenderTexture;
			if (RenderTextureLocal == null) {
				errorMessage.Value = "RenderTexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity's instance ID identifies this object while it exists, so later blocks can
			// compare it with another object's ID instead of holding the reference.
			result.Value = RenderTextureLocal.GetInstanceID();
			ActivateTrigger();
		}
	}
	
	#endregion // Other Functions
}
