/*
 * Exposes single properties of a UnityEngine.Terrain as visual logic blocks, one LogicBlock
 * subclass for each read or write. Every block registers an Exit and an Error output trigger when
 * its default data is initialized, then does all its work in the In entry trigger. In casts the
 * object in TerrainIn to Terrain with as and compares it to null through UnityEngine.Object, so a
 * missing, wrongly typed or destroyed terrain stores a message in errorMessage and fires Error.
 * Otherwise a getter copies the property into its output variable, and a setter casts its input
 * into the property and passes the same Terrain on through TerrainOut. Blocks share no state
 * beyond the Variable objects wired into them.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region
    /// <summary>
    /// Writes a float into Terrain.basemapDistance; the attributes list the block as
    /// basemapDistance under the Terrain Set parent in the UnityEngine/Terrain group.
    /// </summary>
    [VisualLogicBlockDescription("Sets basemapDistance (Single) property of Terrain")]
    [VisualLogicBlock("basemapDistance", "UnityEngine/Terrain", ParentName = "Terrain Set")]
    public class TerrainbasemapDistanceSet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// Terrain to act on. Any value that is not a Terrain is handled exactly like an empty
        /// input, because of the as cast in In.
        /// </summary>
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// New distance, held as an object and cast to float only after the terrain check has
        /// passed.
        /// </summary>
        public global::Obvobex.Elrivik.Runtime.Variable basemapDistanceIn;
        /// <summary>
        /// Receives the same Terrain reference after the write, so a following block can keep
        /// working on that terrain without reading TerrainIn again.
        /// </summary>
        public global::Obvobex.Elrivik.Runtime.Variable TerrainOut;
        /// <summary>
        /// Saved text written only on the failure path; a successful run does not clear it, so an
        /// earlier message stays in place.
        /// </summary>
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Declares the two output triggers that In fires. In names Error explicitly and calls
        /// ActivateTrigger with no argument on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Runs when the block is triggered. Each call ends in exactly one of two outcomes: an
        /// Error report, or the write followed by the unnamed trigger.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // Constant that the not-null flag is compared against in the else branch below.
            System.Boolean _true_b385dcbc = true;
            // The as cast yields null instead of throwing when TerrainIn holds some other type,
            // for example a GameObject, so that case takes the same error path as an empty input.
            UnityEngine.Terrain castedTargetVar_44b33ae0 = TerrainIn.Value as UnityEngine.Terrain;
            // Casting both sides to UnityEngine.Object selects Unity's overloaded inequality,
            // which also reports a destroyed Terrain as null. The flag is therefore true only for
            // a live Terrain.
            System.Boolean LowerThan_c0abe9ef = ((UnityEngine.Object)(castedTargetVar_44b33ae0)) != ((UnityEngine.Object)(null));
            if(!LowerThan_c0abe9ef)
            {
                // The message is stored before Error fires so that blocks wired to Error can
                // already read it.
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                // Returning here leaves TerrainOut untouched, so it keeps whatever it held from an
                // earlier run.
                return;
            }
            else
            {
                // This branch is reached only when the flag is true, so the comparison holds for
                // every call that gets here.
                if(LowerThan_c0abe9ef == _true_b385dcbc)
                {
                    // The cast is not guarded: if basemapDistanceIn holds a value that cannot be
                    // cast to float, the exception leaves In before TerrainOut is written or any
                    // trigger fires.
                    castedTargetVar_44b33ae0.basemapDistance = (System.Single) basemapDistanceIn.Value;
                    TerrainOut.Value = castedTargetVar_44b33ae0;
                    // Fired without a name, unlike the Error path above, after both the property
                    // and TerrainOut are updated.
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads Terrain.lightmapIndex into an int output and lists the block under Terrain Get.
    /// </summary>
    [VisualLogicBlockDescription("Return lightmapIndex (Int32) property of Terrain")]
    [VisualLogicBlock("lightmapIndex", "UnityEngine/Terrain", ParentName = "Terrain Get")]
    public class TerrainlightmapIndexGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Saved int output. It is written only on success, so after an Error it still holds the
        /// previous reading.
        /// </summary>
        [Parameter(VariableType.Saved, typeof(int), Name = "lightmapIndex")]
        public global::Obvobex.Elrivik.Runtime.Variable lightmapindexOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Same pair of output triggers as every other block here; In decides which one fires.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_5a61cdb0 = true;
            // A non-Terrain input becomes null here and is reported as "Terrain is NULL", not as a
            // type mismatch.
            UnityEngine.Terrain castedTargetVar_4c2d62f3 = TerrainIn.Value as UnityEngine.Terrain;
            // Unity's overloaded inequality through UnityEngine.Object, so a destroyed terrain
            // also fails this check.
            System.Boolean LowerThan_5aedf345 = ((UnityEngine.Object)(castedTargetVar_4c2d62f3)) != ((UnityEngine.Object)(null));
            if(!LowerThan_5aedf345)
            {
                // The message text is the same for a null, a wrongly typed and a destroyed input;
                // downstream logic cannot tell the three apart.
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_5aedf345 == _true_5a61cdb0)
                {
                    // The int is boxed into the output variable. For example, an index of 2 on the
                    // terrain leaves a boxed 2 in lightmapindexOut before the trigger fires.
                    lightmapindexOut.Value = castedTargetVar_4c2d62f3.lightmapIndex;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Writes an int into Terrain.lightmapIndex and hands the terrain on through TerrainOut.
    /// </summary>
    [VisualLogicBlockDescription("Sets lightmapIndex (Int32) property of Terrain")]
    [VisualLogicBlock("lightmapIndex", "UnityEngine/Terrain", ParentName = "Terrain Set")]
    public class TerrainlightmapIndexSet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Marked Required in its Parameter attribute, and read only after the terrain check
        /// succeeds.
        /// </summary>
        [Parameter(VariableType.Required, typeof(int), Name = "lightmapIndex")]
        public global::Obvobex.Elrivik.Runtime.Variable lightmapIndexIn;
        /// <summary>
        /// Set to the same Terrain object that was modified, not to a copy.
        /// </summary>
        public global::Obvobex.Elrivik.Runtime.Variable TerrainOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_5a61cdb0 = true;
            UnityEngine.Terrain castedTargetVar_4c2d62f3 = TerrainIn.Value as UnityEngine.Terrain;
            // The flag is false both for null and for a Terrain that has been destroyed.
            System.Boolean LowerThan_5aedf345 = ((UnityEngine.Object)(castedTargetVar_4c2d62f3)) != ((UnityEngine.Object)(null));
            if(!LowerThan_5aedf345)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                // Error fires before any cast of lightmapIndexIn, so a bad index value on a null
                // terrain never throws.
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_5aedf345 == _true_5a61cdb0)
                {
                    // Explicit Int32 cast from the stored object. A boxed 5 sets lightmapIndex to
                    // 5; a value that does not cast to int throws, and no trigger fires.
                    castedTargetVar_4c2d62f3.lightmapIndex = (System.Int32) lightmapIndexIn.Value;
                    // TerrainOut is written only after the assignment above succeeded.
                    TerrainOut.Value = castedTargetVar_4c2d62f3;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads the boolean Terrain.castShadows into a saved output.
    /// </summary>
    [VisualLogicBlockDescription("Return castShadows (Boolean) property of Terrain")]
    [VisualLogicBlock("castShadows", "UnityEngine/Terrain", ParentName = "Terrain Get")]
    public class TerraincastShadowsGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Declared as a saved bool; it keeps its previous value when the Error path is taken.
        /// </summary>
        [Parameter(VariableType.Saved, typeof(bool), Name = "castShadows")]
        public global::Obvobex.Elrivik.Runtime.Variable castshadowsOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_5035a259 = true;
            UnityEngine.Terrain castedTargetVar_47398a3f = TerrainIn.Value as UnityEngine.Terrain;
            // Same UnityEngine.Object comparison as the other blocks, so a destroyed terrain
            // routes to Error.
            System.Boolean LowerThan_46adda0a = ((UnityEngine.Object)(castedTargetVar_47398a3f)) != ((UnityEngine.Object)(null));
            if(!LowerThan_46adda0a)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                // No output is written on this path; only errorMessage changes.
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_46adda0a == _true_5035a259)
                {
                    // The bool is boxed into castshadowsOut, then the unnamed trigger fires.
                    castshadowsOut.Value = castedTargetVar_47398a3f.castShadows;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Sets Terrain.castShadows from a boolean input and forwards the terrain.
    /// </summary>
    [VisualLogicBlockDescription("Sets castShadows (Boolean) property of Terrain")]
    [VisualLogicBlock("castShadows", "UnityEngine/Terrain", ParentName = "Terrain Set")]
    public class TerraincastShadowsSet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Required boolean input, cast to bool only on the success path.
        /// </summary>
        [Parameter(VariableType.Required, typeof(bool), Name = "castShadows")]
        public global::Obvobex.Elrivik.Runtime.Variable castShadowsIn;
        public global::Obvobex.Elrivik.Runtime.Variable TerrainOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_5035a259 = true;
            UnityEngine.Terrain castedTargetVar_47398a3f = TerrainIn.Value as UnityEngine.Terrain;
            System.Boolean LowerThan_46adda0a = ((UnityEngine.Object)(castedTargetVar_47398a3f)) != ((UnityEngine.Object)(null));
            if(!LowerThan_46adda0a)
            {
                // Fires with TerrainOut unchanged, so blocks downstream of Error must not rely on
                // it.
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_46adda0a == _true_5035a259)
                {
                    // An input that cannot be cast to bool, for example a string such as "true",
                    // makes this cast throw, so neither the property nor TerrainOut changes.
                    castedTargetVar_47398a3f.castShadows = (System.Boolean) castShadowsIn.Value;
                    // Forwarded only after the flag has been written.
                    TerrainOut.Value = castedTargetVar_47398a3f;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads Terrain.editorRenderFlags, a TerrainRenderFlags enum value, into an output variable.
    /// </summary>
    [VisualLogicBlockDescription("Return editorRenderFlags (TerrainRenderFlags) property of Terrain")]
    [VisualLogicBlock("editorRenderFlags", "UnityEngine/Terrain", ParentName = "Terrain Get")]
    public class TerraineditorRenderFlagsGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Carries no Parameter attribute, unlike the other getter outputs here that declare a
        /// saved type.
        /// </summary>
        public global::Obvobex.Elrivik.Runtime.Variable editorrenderflagsOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_5a426f1b = true;
            UnityEngine.Terrain castedTargetVar_43acf554 = TerrainIn.Value as UnityEngine.Terrain;
            // Only a live Terrain passes this check; null, other types and destroyed objects do
            // not.
            System.Boolean LowerThan_412b7f75 = ((UnityEngine.Object)(castedTargetVar_43acf554)) != ((UnityEngine.Object)(null));
            if(!LowerThan_412b7f75)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                // The error text and the trigger are the same as in every other block in this
                // group.
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_412b7f75 == _true_5a426f1b)
                {
                    // The enum value is boxed as TerrainRenderFlags, so a reader of
                    // editorrenderflagsOut receives the enum type, not a plain int.
                    editorrenderflagsOut.Value = castedTargetVar_43acf554.editorRenderFlags;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Writes a TerrainRenderFlags value into Terrain.editorRenderFlags and forwards the terrain.
    /// </summary>
    [VisualLogicBlockDescription("Sets editorRenderFlags (TerrainRenderFlags) property of Terrain")]
    [VisualLogicBlock("editorRenderFlags", "UnityEngine/Terrain", ParentName = "Terrain Set")]
    public class TerraineditorRenderFlagsSet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Declared without a Parameter attribute; its value is cast to TerrainRenderFlags inside
        /// In.
        /// </summary>
        public global::Obvobex.Elrivik.Runtime.Variable editorRenderFlagsIn;
        public global::Obvobex.Elrivik.Runtime.Variable TerrainOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_5a426f1b = true;
            UnityEngine.Terrain castedTargetVar_43acf554 = TerrainIn.Value as UnityEngine.Terrain;
            // Without this check, the property write below would fail on a null or destroyed
            // terrain.
            System.Boolean LowerThan_412b7f75 = ((UnityEngine.Object)(castedTargetVar_43acf554)) != ((UnityEngine.Object)(null));
            if(!LowerThan_412b7f75)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                // Reported before editorRenderFlagsIn is touched.
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_412b7f75 == _true_5a426f1b)
                {
                    // Cast from the stored object to the enum type; a value that cannot be cast
                    // throws here, and nothing is forwarded or fired.
                    castedTargetVar_43acf554.editorRenderFlags = (UnityEngine.TerrainRenderFlags) editorRenderFlagsIn.Value;
                    // Same reference as TerrainIn after the cast, now carrying the new flags.
                    TerrainOut.Value = castedTargetVar_43acf554;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads the boolean useGUILayout from the terrain; the parent name places the block in the
    /// inherited Terrain Get group.
    /// </summary>
    [VisualLogicBlockDescription("Return useGUILayout (Boolean) property of Terrain")]
    [VisualLogicBlock("useGUILayout", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    public class TerrainuseGUILayoutGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Has no Parameter attribute; it receives the boxed bool on success.
        /// </summary>
        public global::Obvobex.Elrivik.Runtime.Variable useguilayoutOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_5833dc83 = true;
            UnityEngine.Terrain castedTargetVar_42d494e1 = TerrainIn.Value as UnityEngine.Terrain;
            // The comparison goes through UnityEngine.Object, so a destroyed terrain is reported
            // as NULL.
            System.Boolean LowerThan_40b138b3 = ((UnityEngine.Object)(castedTargetVar_42d494e1)) != ((UnityEngine.Object)(null));
            if(!LowerThan_40b138b3)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_40b138b3 == _true_5833dc83)
                {
                    // The read happens only after the terrain check, so the property is never read
                    // on a null reference.
                    useguilayoutOut.Value = castedTargetVar_42d494e1.useGUILayout;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Sets useGUILayout on the terrain and forwards it; the block is listed in the inherited
    /// Terrain Set group.
    /// </summary>
    [VisualLogicBlockDescription("Sets useGUILayout (Boolean) property of Terrain")]
    [VisualLogicBlock("useGUILayout", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Set")]
    public class TerrainuseGUILayoutSet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Input without a Parameter attribute, cast to bool on the success path.
        /// </summary>
        public global::Obvobex.Elrivik.Runtime.Variable useGUILayoutIn;
        public global::Obvobex.Elrivik.Runtime.Variable TerrainOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_5833dc83 = true;
            UnityEngine.Terrain castedTargetVar_42d494e1 = TerrainIn.Value as UnityEngine.Terrain;
            // A false flag means TerrainIn held nothing usable as a Terrain.
            System.Boolean LowerThan_40b138b3 = ((UnityEngine.Object)(castedTargetVar_42d494e1)) != ((UnityEngine.Object)(null));
            if(!LowerThan_40b138b3)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_40b138b3 == _true_5833dc83)
                {
                    // If the input cannot be cast to bool, the exception leaves In before
                    // TerrainOut is updated.
                    castedTargetVar_42d494e1.useGUILayout = (System.Boolean) useGUILayoutIn.Value;
                    TerrainOut.Value = castedTargetVar_42d494e1;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads the boolean enabled from the terrain. The class carries ObsoleteAttribute, so code
    /// that references the type gets a compiler warning.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of Terrain")]
    [VisualLogicBlock("enabled", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    public class TerrainenabledGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Saved bool output, written only when the terrain is live.
        /// </summary>
        [Parameter(VariableType.Saved, typeof(bool), Name = "enabled")]
        public global::Obvobex.Elrivik.Runtime.Variable enabledOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_c7773acc = true;
            UnityEngine.Terrain castedTargetVar_7d55c4ee = TerrainIn.Value as UnityEngine.Terrain;
            // Same not-null test as the other blocks, through UnityEngine.Object.
            System.Boolean LowerThan_8d24c89b = ((UnityEngine.Object)(castedTargetVar_7d55c4ee)) != ((UnityEngine.Object)(null));
            if(!LowerThan_8d24c89b)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_8d24c89b == _true_c7773acc)
                {
                    // Boxes the current enabled state into enabledOut before the unnamed trigger
                    // fires.
                    enabledOut.Value = castedTargetVar_7d55c4ee.enabled;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Sets enabled on the terrain; marked with ObsoleteAttribute like its getter counterpart.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of Terrain")]
    [VisualLogicBlock("enabled", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Set")]
    public class TerrainenabledSet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Required bool input; a boxed true enables the terrain, a boxed false disables it.
        /// </summary>
        [Parameter(VariableType.Required, typeof(bool), Name = "enabled")]
        public global::Obvobex.Elrivik.Runtime.Variable enabledIn;
        public global::Obvobex.Elrivik.Runtime.Variable TerrainOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_c7773acc = true;
            UnityEngine.Terrain castedTargetVar_7d55c4ee = TerrainIn.Value as UnityEngine.Terrain;
            System.Boolean LowerThan_8d24c89b = ((UnityEngine.Object)(castedTargetVar_7d55c4ee)) != ((UnityEngine.Object)(null));
            if(!LowerThan_8d24c89b)
            {
                // Error fires before enabledIn is read, so a missing terrain never causes a cast
                // failure.
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_8d24c89b == _true_c7773acc)
                {
                    // The write happens before TerrainOut is set and before the trigger, so
                    // downstream blocks see the updated state.
                    castedTargetVar_7d55c4ee.enabled = (System.Boolean) enabledIn.Value;
                    TerrainOut.Value = castedTargetVar_7d55c4ee;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads the terrain's transform into a saved Transform output.
    /// </summary>
    [VisualLogicBlockDescription("Return transform (Transform) property of Terrain")]
    [VisualLogicBlock("transform", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    [Obsolete]
    public class TerraintransformGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Receives a reference to the Transform, not a copy, so changes made through it affect the
        /// terrain's object.
        /// </summary>
        [Parameter(VariableType.Saved, typeof(UnityEngine.Transform), Name = "transform")]
        public global::Obvobex.Elrivik.Runtime.Variable transformOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_164f646c = true;
            UnityEngine.Terrain castedTargetVar_156fadde = TerrainIn.Value as UnityEngine.Terrain;
            // Only the terrain itself is checked for null here.
            System.Boolean LowerThan_12312ca = ((UnityEngine.Object)(castedTargetVar_156fadde)) != ((UnityEngine.Object)(null));
            if(!LowerThan_12312ca)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_12312ca == _true_164f646c)
                {
                    // The returned Transform is stored as is, without its own null check.
                    transformOut.Value = castedTargetVar_156fadde.transform;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads the terrain's rigidbody property into a saved Rigidbody output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Terrain")]
    [VisualLogicBlock("rigidbody", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    public class TerrainrigidbodyGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Typed as UnityEngine.Rigidbody in its Parameter attribute; written only on the success
        /// path.
        /// </summary>
        [Parameter(VariableType.Saved, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public global::Obvobex.Elrivik.Runtime.Variable rigidbodyOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_36240063 = true;
            UnityEngine.Terrain castedTargetVar_3502be53 = TerrainIn.Value as UnityEngine.Terrain;
            // A destroyed or missing terrain stops here with the usual error.
            System.Boolean LowerThan_3f1720f9 = ((UnityEngine.Object)(castedTargetVar_3502be53)) != ((UnityEngine.Object)(null));
            if(!LowerThan_3f1720f9)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_3f1720f9 == _true_36240063)
                {
                    // The result is stored without a null check, so a null can reach rigidbodyOut
                    // while the success trigger still fires.
                    rigidbodyOut.Value = castedTargetVar_3502be53.rigidbody;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads the terrain's camera property into an output variable.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return camera (Camera) property of Terrain")]
    [VisualLogicBlock("camera", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    public class TerraincameraGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// No Parameter attribute, unlike the other component outputs in this group.
        /// </summary>
        public global::Obvobex.Elrivik.Runtime.Variable cameraOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_2d70f167 = true;
            UnityEngine.Terrain castedTargetVar_2c5faf23 = TerrainIn.Value as UnityEngine.Terrain;
            // Same Unity null comparison as the other blocks.
            System.Boolean LowerThan_2d9cd473 = ((UnityEngine.Object)(castedTargetVar_2c5faf23)) != ((UnityEngine.Object)(null));
            if(!LowerThan_2d9cd473)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_2d9cd473 == _true_2d70f167)
                {
                    // Stored without checking the returned camera for null.
                    cameraOut.Value = castedTargetVar_2c5faf23.camera;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads the terrain's light property into a saved Light output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return light (Light) property of Terrain")]
    [VisualLogicBlock("light", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    public class TerrainlightGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Declared with the type UnityEngine.Light in its Parameter attribute.
        /// </summary>
        [Parameter(VariableType.Saved, typeof(UnityEngine.Light), Name = "light")]
        public global::Obvobex.Elrivik.Runtime.Variable lightOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_33c18925 = true;
            UnityEngine.Terrain castedTargetVar_325f8863 = TerrainIn.Value as UnityEngine.Terrain;
            // Only the terrain is validated; the component it returns is not.
            System.Boolean LowerThan_3275018b = ((UnityEngine.Object)(castedTargetVar_325f8863)) != ((UnityEngine.Object)(null));
            if(!LowerThan_3275018b)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_3275018b == _true_33c18925)
                {
                    // The success trigger fires even when the stored value is null.
                    lightOut.Value = castedTargetVar_325f8863.light;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads the terrain's animation property into a saved Animation output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return animation (Animation) property of Terrain")]
    [VisualLogicBlock("animation", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    public class TerrainanimationGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Typed as UnityEngine.Animation; keeps its old value on the error path.
        /// </summary>
        [Parameter(VariableType.Saved, typeof(UnityEngine.Animation), Name = "animation")]
        public global::Obvobex.Elrivik.Runtime.Variable animationOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_cd22c5ae = true;
            UnityEngine.Terrain castedTargetVar_d21178b6 = TerrainIn.Value as UnityEngine.Terrain;
            // The flag is true only for a live Terrain.
            System.Boolean LowerThan_c70364ff = ((UnityEngine.Object)(castedTargetVar_d21178b6)) != ((UnityEngine.Object)(null));
            if(!LowerThan_c70364ff)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_c70364ff == _true_cd22c5ae)
                {
                    // Copied into animationOut without a null check, then the unnamed trigger
                    // fires.
                    animationOut.Value = castedTargetVar_d21178b6.animation;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads the terrain's constantForce property into a saved ConstantForce output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Terrain")]
    [VisualLogicBlock("constantForce", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    public class TerrainconstantForceGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Declared with the type UnityEngine.ConstantForce in its Parameter attribute.
        /// </summary>
        [Parameter(VariableType.Saved, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public global::Obvobex.Elrivik.Runtime.Variable constantforceOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_8c530da = true;
            UnityEngine.Terrain castedTargetVar_8b4e8af4 = TerrainIn.Value as UnityEngine.Terrain;
            // Unity's overloaded inequality, so a destroyed terrain is reported as NULL.
            System.Boolean LowerThan_c9cf6a1 = ((UnityEngine.Object)(castedTargetVar_8b4e8af4)) != ((UnityEngine.Object)(null));
            if(!LowerThan_c9cf6a1)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_c9cf6a1 == _true_8c530da)
                {
                    // Stored as returned; a null result still counts as success.
                    constantforceOut.Value = castedTargetVar_8b4e8af4.constantForce;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads the terrain's renderer property into a saved Renderer output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of Terrain")]
    [VisualLogicBlock("renderer", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    public class TerrainrendererGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Typed as UnityEngine.Renderer; written only when the terrain check passes.
        /// </summary>
        [Parameter(VariableType.Saved, typeof(UnityEngine.Renderer), Name = "renderer")]
        public global::Obvobex.Elrivik.Runtime.Variable rendererOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_aac9e86 = true;
            UnityEngine.Terrain castedTargetVar_a8b1c6c4 = TerrainIn.Value as UnityEngine.Terrain;
            // The same check as every other block, made before the property read below.
            System.Boolean LowerThan_d0fdef = ((UnityEngine.Object)(castedTargetVar_a8b1c6c4)) != ((UnityEngine.Object)(null));
            if(!LowerThan_d0fdef)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_d0fdef == _true_aac9e86)
                {
                    // The returned reference goes straight into rendererOut without a null check.
                    rendererOut.Value = castedTargetVar_a8b1c6c4.renderer;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Reads the terrain's audio property into a saved AudioSource output.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of Terrain")]
    [VisualLogicBlock("audio", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Get")]
    public class TerrainaudioGet : global::Obvobex.Elrivik.Runtime.LogicBlock
    {
        public global::Obvobex.Elrivik.Runtime.Variable TerrainIn;
        /// <summary>
        /// Declared with the type UnityEngine.AudioSource; it keeps its previous value after an
        /// Error.
        /// </summary>
        [Parameter(VariableType.Saved, typeof(UnityEngine.AudioSource), Name = "audio")]
        public global::Obvobex.Elrivik.Runtime.Variable audioOut;
        [Parameter(VariableType.Saved, typeof(string), Name = "Error Message")]
        public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            System.Boolean _true_c62bda6c = true;
            UnityEngine.Terrain castedTargetVar_c52b8eb = TerrainIn.Value as UnityEngine.Terrain;
            // Null, wrongly typed and destroyed inputs all make this flag false.
            System.Boolean LowerThan_6ac04127 = ((UnityEngine.Object)(castedTargetVar_c52b8eb)) != ((UnityEngine.Object)(null));
            if(!LowerThan_6ac04127)
            {
                this.errorMessage.Value = (object)"Terrain is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
            {
                if(LowerThan_6ac04127 == _true_c62bda6c)
                {
                    // Stored without checking the AudioSource for null; the unnamed trigger fires
                    // in either case.
                    audioOut.Value = castedTargetVar_c52b8eb.audio;
                    ActivateTrigger();
                    return;
                }
            }
        }
    }
    #endregion
}
