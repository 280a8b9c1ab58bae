/*
 * Wraps the static Shader calls that set global keywords and global properties, plus PropertyToID
 * and WarmupAllShaders, as visual logic blocks. It also wraps an instance GetInstanceID and the
 * Shader constructor. Each static-call block registers an Exit trigger. Its In entry trigger
 * unboxes the inputs, calls the Shader method, copies each input to its same-named output, and
 * activates the default trigger followed by the custom triggers. GetUseCustomTriggers returning
 * true opts these blocks into custom triggers. The instance and constructor blocks instead add an
 * Error trigger and a message, and neither calls ActivateCustomTriggers. Value-type inputs must
 * already hold the declared type, since those casts are unboxings that throw on null or on any
 * other type.
 */
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Methods

	[VisualLogicBlock("EnableKeyword", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.EnableKeyword()\r\n\r\nInput parameters:\r\n - keyword (String)\r\n\r\nOutput parameters:\r\n - keyword (String)\r\n")]
	public class ShaderEnableKeywordDo : LogicBlock
	{
		#region Parameters

		[Parameter(VariableType.Input, typeof(String), Name = "keyword")]
		public Variable keywordIn;

		[Parameter(VariableType.Output, typeof(String), Name = "keyword")]
		public Variable keywordOut;

		#endregion
		#region Methods

		/// <summary>
		/// Only Exit is registered and there is no error branch, so a failing cast or Unity call
		/// surfaces as an exception from In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// A null keywordIn passes through the string cast as null and goes straight to
			// Shader.EnableKeyword. The output copy and the triggers run only if that call returns
			// normally.
			Shader.EnableKeyword((String)keywordIn.Value);
			keywordOut.Value = keywordIn.Value;

			// The default trigger fires before the custom ones, and the output is already written,
			// so both see this call's keyword.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		#endregion
		#region Custom triggers handling

		/// <summary>
		/// Returning true opts this block into custom triggers, which In fires through
		/// ActivateCustomTriggers after the default trigger.
		/// </summary>
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

		#endregion
	}

	[VisualLogicBlock("DisableKeyword", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.DisableKeyword()\r\n\r\nInput parameters:\r\n - keyword (String)\r\n\r\nOutput parameters:\r\n - keyword (String)\r\n")]
	public class ShaderDisableKeywordDo : LogicBlock
	{
		#region Parameters

		[Parameter(VariableType.Input, typeof(String), Name = "keyword")]
		public Variable keywordIn;

		[Parameter(VariableType.Output, typeof(String), Name = "keyword")]
		public Variable keywordOut;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// Mirror of the enable block; the keyword string is passed as given, with no trimming
			// or case change.
			Shader.DisableKeyword((String)keywordIn.Value);
			keywordOut.Value = keywordIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		#endregion
		#region Custom triggers handling

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

		#endregion
	}

	[VisualLogicBlock("SetGlobalColor", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.SetGlobalColor()\r\n\r\nInput parameters:\r\n - propertyName (String)\r\n - color (Color)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - color (Color)\r\n")]
	public class ShaderSetGlobalColorDo : LogicBlock
	{
		#region Parameters

		[Parameter(VariableType.Input, typeof(String), Name = "propertyName")]
		public Variable propertyNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "propertyName")]
		public Variable propertyNameOut;

		[Parameter(VariableType.Input, typeof(Color), Name = "color")]
		public Variable colorIn;

		[Parameter(VariableType.Output, typeof(Color), Name = "color")]
		public Variable colorOut;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// colorIn must hold a boxed Color because unboxing is exact. A boxed Vector4 throws
			// InvalidCastException and null throws NullReferenceException, both before the global
			// is set.
			Shader.SetGlobalColor((String)propertyNameIn.Value, (Color)colorIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			colorOut.Value = colorIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		#endregion
		#region Custom triggers handling

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

		#endregion
	}

	[VisualLogicBlock("SetGlobalVector", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.SetGlobalVector()\r\n\r\nInput parameters:\r\n - propertyName (String)\r\n - vec (Vector4)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - vec (Vector4)\r\n")]
	public class ShaderSetGlobalVectorDo : LogicBlock
	{
		#region Parameters

		[Parameter(VariableType.Input, typeof(String), Name = "propertyName")]
		public Variable propertyNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "propertyName")]
		public Variable propertyNameOut;

		[Parameter(VariableType.Input, typeof(Vector4), Name = "vec")]
		public Variable vecIn;

		[Parameter(VariableType.Output, typeof(Vector4), Name = "vec")]
		public Variable vecOut;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// vecIn must box a Vector4 exactly. A boxed Vector3 or Color fails this cast, even
			// though typed code converts those types to Vector4 implicitly.
			Shader.SetGlobalVector((String)propertyNameIn.Value, (Vector4)vecIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			vecOut.Value = vecIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		#endregion
		#region Custom triggers handling

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

		#endregion
	}

	[VisualLogicBlock("SetGlobalFloat", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.SetGlobalFloat()\r\n\r\nInput parameters:\r\n - propertyName (String)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - value (Single)\r\n")]
	public class ShaderSetGlobalFloatDo : LogicBlock
	{
		#region Parameters

		[Parameter(VariableType.Input, typeof(String), Name = "propertyName")]
		public Variable propertyNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "propertyName")]
		public Variable propertyNameOut;

		[Parameter(VariableType.Input, typeof(Single), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(Single), Name = "value")]
		public Variable valueOut;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// Unboxing to Single accepts only a boxed float. For example, valueIn holding the int
			// 1 or the double 1.0 throws, while 1f passes and becomes the global value.
			Shader.SetGlobalFloat((String)propertyNameIn.Value, (Single)valueIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			valueOut.Value = valueIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		#endregion
		#region Custom triggers handling

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

		#endregion
	}

	[VisualLogicBlock("SetGlobalTexture", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.SetGlobalTexture()\r\n\r\nInput parameters:\r\n - propertyName (String)\r\n - tex (Texture)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - tex (Texture)\r\n")]
	public class ShaderSetGlobalTextureDo : LogicBlock
	{
		#region Parameters

		[Parameter(VariableType.Input, typeof(String), Name = "propertyName")]
		public Variable propertyNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "propertyName")]
		public Variable propertyNameOut;

		[Parameter(VariableType.Input, typeof(Texture), Name = "tex")]
		public Variable texIn;

		[Parameter(VariableType.Output, typeof(Texture), Name = "tex")]
		public Variable texOut;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// Texture is a reference type, so this is a plain cast: null reaches SetGlobalTexture
			// as null, and a non-Texture object throws InvalidCastException.
			Shader.SetGlobalTexture((String)propertyNameIn.Value, (Texture)texIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			// texOut receives the same object reference as texIn.
			texOut.Value = texIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		#endregion
		#region Custom triggers handling

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

		#endregion
	}

	[VisualLogicBlock("SetGlobalMatrix", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.SetGlobalMatrix()\r\n\r\nInput parameters:\r\n - propertyName (String)\r\n - mat (Matrix4x4)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - mat (Matrix4x4)\r\n")]
	public class ShaderSetGlobalMatrixDo : LogicBlock
	{
		#region Parameters

		[Parameter(VariableType.Input, typeof(String), Name = "propertyName")]
		public Variable propertyNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "propertyName")]
		public Variable propertyNameOut;

		[Parameter(VariableType.Input, typeof(Matrix4x4), Name = "mat")]
		public Variable matIn;

		[Parameter(VariableType.Output, typeof(Matrix4x4), Name = "mat")]
		public Variable matOut;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// matIn must box a Matrix4x4; unboxing hands SetGlobalMatrix a copy of that struct.
			Shader.SetGlobalMatrix((String)propertyNameIn.Value, (Matrix4x4)matIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			matOut.Value = matIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		#endregion
		#region Custom triggers handling

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

		#endregion
	}

	[VisualLogicBlock("SetGlobalTexGenMode", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.SetGlobalTexGenMode()\r\n\r\nInput parameters:\r\n - propertyName (String)\r\n - mode (TexGenMode)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - mode (TexGenMode)\r\n")]
	public class ShaderSetGlobalTexGenModeDo : LogicBlock
	{
		#region Parameters

		[Parameter(VariableType.Input, typeof(String), Name = "propertyName")]
		public Variable propertyNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "propertyName")]
		public Variable propertyNameOut;

		[Parameter(VariableType.Input, typeof(TexGenMode), Name = "mode")]
		public Variable modeIn;

		[Parameter(VariableType.Output, typeof(TexGenMode), Name = "mode")]
		public Variable modeOut;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// modeIn must hold a TexGenMode value for the unboxing cast to succeed.
			Shader.SetGlobalTexGenMode((String)propertyNameIn.Value, (TexGenMode)modeIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			modeOut.Value = modeIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		#endregion
		#region Custom triggers handling

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

		#endregion
	}

	[VisualLogicBlock("SetGlobalTextureMatrixName", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.SetGlobalTextureMatrixName()\r\n\r\nInput parameters:\r\n - propertyName (String)\r\n - matrixName (String)\r\n\r\nOutput parameters:\r\n - propertyName (String)\r\n - matrixName (String)\r\n")]
	public class ShaderSetGlobalTextureMatrixNameDo : LogicBlock
	{
		#region Parameters

		[Parameter(VariableType.Input, typeof(String), Name = "propertyName")]
		public Variable propertyNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "propertyName")]
		public Variable propertyNameOut;

		[Parameter(VariableType.Input, typeof(String), Name = "matrixName")]
		public Variable matrixNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "matrixName")]
		public Variable matrixNameOut;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// Both arguments are strings, so neither cast throws on null, and both names are
			// passed and mirrored exactly as given.
			Shader.SetGlobalTextureMatrixName((String)propertyNameIn.Value, (String)matrixNameIn.Value);
			propertyNameOut.Value = propertyNameIn.Value;
			matrixNameOut.Value = matrixNameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		#endregion
		#region Custom triggers handling

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

		#endregion
	}

	/// <summary>
	/// Unlike the setters, this block produces a new value as well as mirroring its input.
	/// </summary>
	[VisualLogicBlock("PropertyToID", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.PropertyToID()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Int32)\r\n")]
	public class ShaderPropertyToIDDo : LogicBlock
	{
		#region Parameters

		[Parameter(VariableType.Input, typeof(String), Name = "name")]
		public Variable nameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "name")]
		public Variable nameOut;

		[Parameter(VariableType.Output, typeof(Int32), Name = "result")]
		public Variable result;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// result receives the integer ID for the name, and nameOut mirrors the input, so the
			// name and its ID leave the block together.
			result.Value = Shader.PropertyToID((String)nameIn.Value);
			nameOut.Value = nameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		#endregion
		#region Custom triggers handling

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

		#endregion
	}

	/// <summary>
	/// Has no inputs or outputs and only sequences Shader.WarmupAllShaders between its entry and
	/// its triggers.
	/// </summary>
	[VisualLogicBlock("WarmupAllShaders", "UnityEngine/Shader", ParentName = "Shader Do")]
	[VisualLogicBlockDescription("Shader.WarmupAllShaders()\r\n\r\n")]
	public class ShaderWarmupAllShadersDo : LogicBlock
	{
		#region Parameters

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger()]
		public void In()
		{
			// The call runs before either trigger, so whatever the triggers start runs after it
			// returns.
			Shader.WarmupAllShaders();

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		#endregion
		#region Custom triggers handling

		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}

		#endregion
	}

	/// <summary>
	/// Marked Obsolete; unlike the static blocks it reads a value from a Shader instance that is
	/// passed in.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/Shader", ParentName = "[Inherited] Shader Do")]
	[VisualLogicBlockDescription("Shader.GetInstanceID()\r\n\r\nInput parameters:\r\n - Shader Instance (Shader)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class ShaderGetInstanceIDDo : LogicBlock
	{
		#region Parameters

		public Variable ShaderIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(Int32), Name = "result")]
		public Variable result;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// The as cast turns a non-Shader value into null, and Unity's Object equality also
			// treats a destroyed Shader as null, so both cases reach Error.
			Shader tempObj = ShaderIn.Value as Shader;

			if (tempObj == null)
			{
				// On this path result is left as it was, and the message is set before Error
				// fires.
				errorMessage.Value = "Shader Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Reached only with a live Shader, so GetInstanceID runs on a valid object before
				// Exit fires.
				result.Value = tempObj.GetInstanceID();
				ActivateTrigger();
			}
		}

		#endregion
	}

	#endregion
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Constructors

	/// <summary>
	/// Builds a new Shader with its parameterless constructor and outputs it in result.
	/// </summary>
	[VisualLogicBlock("Instance", "UnityEngine/Shader", ParentName = "Shader Create")]
	[VisualLogicBlockDescription("Shader Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Shader)\r\n - errorMessage (String)\r\n")]
	public class ShaderConstructor : LogicBlock
	{
		#region Parameters

		public Variable result;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// The bare catch handles any exception type and turns it into the Error trigger with a
			// fixed message.
			try
			{
				result.Value = new Shader();
				// ActivateTrigger is inside the try, so if it throws, the catch also handles that
				// and Error can follow Exit.
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}

		#endregion
	}

	#endregion
}
