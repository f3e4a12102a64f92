/*
 * Holds the state of a Windows Forms dialog: raw pointers to native lights, cube maps, scenes,
 * interpolations and a camera, plus selection names and flags. It also holds the tab pages and
 * controls it shows, and the GDI+ pens, brushes, font and string formats with an off-screen
 * graphics buffer. ReleaseResources is the teardown path. It disposes the component container and
 * the buffer, then tears down the native PG_EditorCalculations helper in a fixed two-step order
 * and clears its pointer so a repeated call skips that part.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace P_GUI
{
    public sealed partial class PG_InterpolationEditorDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Public raw native pointer, so any code holding the dialog can read or replace it.
        /// ReleaseResources never frees it, so the dialog only borrows whatever it points to.
        /// </summary>
        public unsafe PR_LightBase* m_pSelectedLight;

        public unsafe PR_CubeMapPlacer* m_pSelectedCubemap;

        /// <summary>
        /// Kept apart from m_pCubeMapTabScene, so the light tab and the cube map tab can each point
        /// at their own scene. Nothing in the type stops both from holding the same pointer.
        /// </summary>
        public unsafe PR_Scene* m_pLightTabScene;

        public unsafe PR_Scene* m_pCubeMapTabScene;

        /// <summary>
        /// Plain int with no initializer here, so it starts at 0 until some code assigns it.
        /// </summary>
        public int m_selectedTabIndex;

        /// <summary>
        /// Plain int with no initializer here, so it starts at 0 with no bit set until assigned.
        /// </summary>
        public int m_iInterpolationFlags;

        /// <summary>
        /// Boolean fields default to false, so each of these flags reads false until code sets it.
        /// </summary>
        public bool m_hasEventHandler;

        public bool m_bIsCubemapDebugMode;

        public bool m_bManipulatingTime;

        /// <summary>
        /// Strings with no initializer here stay null, not empty, until assigned, so reading code
        /// has to allow for null.
        /// </summary>
        public string m_sSelectedLightName;

        public string m_sSelectedCubemapName;

        public string m_sSelectedInterpolationName;

        /// <summary>
        /// The controls from here to demoControlsGroupBoxCameraAndTime are declared without
        /// initializers. Each one is null until it is created, and touching it before then throws a
        /// NullReferenceException.
        /// </summary>
        private TabControl frameworkTabControl;

        private TabPage interpolationTabPage;

        private TabPage demoControlTabPage;

        private Panel visualisationPanel;

        private Button saveButton;

        private ComboBox interpolationComboBox;

        private TextBox debugStringTextBox;

        private CheckBox splineZCheckBox;

        private CheckBox splineYCheckBox;

        private CheckBox splineXCheckBox;

        private TextBox endTimeTextBox;

        private Label endTimeLabel;

        private TextBox startTimeTextBox;

        private Label startTimeLabel;

        private Button zoomExtendsButton;

        private Button interpolationOpenInExplorerButton;

        private GroupBox currentGroupBox;

        private Label currentTValueLabel;

        private Label currentXValueLabel;

        private Label currentTLabel;

        private Label currentXLabel;

        private GroupBox selectedGroupBox;

        private Label selectedTValueLabel;

        private Label selectedZValueLabel;

        private Label selectedYValueLabel;

        private Label selectedXValueLabel;

        private Label selectedTLabel;

        private Label selectedZLabel;

        private Label selectedYLabel;

        private Label selectedXLabel;

        private TabPage cameraTabPage;

        private Button cameraZoomExtendsButton;

        private TextBox cameraEndTimeTextBox;

        private Label cameraEndTimeLabel;

        private TextBox cameraStartTimeTextBox;

        private Label cameraStartTimeLabel;

        private TextBox cameraDebugStringTextBox;

        private ComboBox cameraComboBox;

        private GroupBox cameraNewGroupBox;

        private ComboBox cameraInterpolationComboBox;

        private Button cameraSaveButton;

        private Button cameraDeleteButton;

        private TextBox cameraNewEndTimeTextBox;

        private Label cameraNewEndTimeLabel;

        private TextBox cameraNewStartTimeTextBox;

        private Label cameraNewStartTimeLabel;

        private Button cameraCreateButton;

        private TextBox cameraNewTargetEndPosTextBox;

        private Label cameraNewTargetEndPosLabel;

        private TextBox cameraNewTargetStartPosTextBox;

        private Label cameraNewTargetStartPosLabel;

        private TextBox cameraNewEndPosTextBox;

        private Label cameraNewEndPosLabel;

        private TextBox cameraNewStartPosTextBox;

        private Label cameraNewStartPosLabel;

        private TextBox timeSlicingTextBox;

        private Label timeSlicingLabel;

        private CheckBox snapToIntegersCheckBox;

        private Button samplePosButton1;

        private Button samplePosButton4;

        private Button samplePosButton3;

        private Button samplePosButton2;

        private TabPage lightTabPage;

        private Label lightStartTimeLabel;

        private Label lightEndTimeLabel;

        private Label lightPositionLabel;

        private Label lightAttenuationLabel;

        private Label lightTargetLabel;

        private Label lightUpVecLabel;

        private Label lightColorLabel;

        private Label lightShadowBiasLabel;

        private Label lightMaxDistLabel;

        private Label lightNearDistLabel;

        private Label lightStrengthLabel;

        private Label lightSpecularLabel;

        private Label lightFOVLabel;

        private Label lightFOVFalloffLabel;

        private Label lightShadowMapResLabel;

        private Label lightVolumetricLabel;

        private Label lightTubeLabel;

        private Button lightSaveButton;

        private Button lightDeleteButton;

        private Button lightCreateCopyButton;

        private Button lightCreateIntButton;

        private Button lightCreateOmniButton;

        private Button lightCreateSpotButton;

        private Button lightOpenInterpolationButton;

        private ComboBox lightComboBox;

        private ComboBox lightInterpolationComboBox;

        private TextBox lightDebugStringTextBox;

        private TextBox lightStartTimeTextBox;

        private TextBox lightEndTimeTextBox;

        private TextBox lightPositionXTextBox;

        private TextBox lightPositionYTextBox;

        private TextBox lightPositionZTextBox;

        private TextBox lightAttenuationConstantTextBox;

        private TextBox lightAttenuationLinearTextBox;

        private TextBox lightAttenuationQuadraticTextBox;

        private TextBox lightTargetXTextBox;

        private TextBox lightTargetYTextBox;

        private TextBox lightTargetZTextBox;

        private TextBox lightUpVecXTextBox;

        private TextBox lightUpVecYTextBox;

        private TextBox lightUpVecZTextBox;

        private TextBox lightColorTextBox;

        private TextBox lightShadowBiasTextBox;

        private TextBox lightMaxDistTextBox;

        private TextBox lightNearDistTextBox;

        private TextBox lightStrengthTextBox;

        private TextBox lightSpecularTextBox;

        private TextBox lightFOVTextBox;

        private TextBox lightFOVFalloffTextBox;

        private ComboBox lightShadowMapResComboBox;

        private CheckBox lightVolumetricCheckBox;

        private CheckBox lightTubeCheckBox;

        private Button lightZoomExtendsButton;

        private TabPage cubemapTabPage;

        private Button cubemapGenerateButton;

        private TextBox cubemapNameTextBox;

        private Label cubemapNameLabel;

        private TextBox cubemapInfluenceTextBox;

        private TextBox cubemapPositionTextBox;

        private TextBox cubemapTimeTextBox;

        private Label cubemapInfluenceLabel;

        private Label cubemapPositionLabel;

        private Label cubemapTimeLabel;

        private ComboBox cubemapResComboBox;

        private Label cubemapResolutionLabel;

        private ComboBox cubemapCubemapsComboBox;

        private Label cubemapCubemapsLabel;

        private Button cubemapSaveButton;

        private Button cubemapCurrentTimeButton;

        private Button cubemapCamPosButton;

        private Button cubemapRenderButton;

        private Button cubemapDebugButton;

        private TextBox cubemapDDSTextBox;

        private Label cubemapDDSLabel;

        private TextBox cubemapEndTimeTextBox;

        private TextBox cubemapStartTimeTextBox;

        private Label cubemapEndLabel;

        private Label cubemapStartLabel;

        private Button cubemapOpenCMPButton;

        private TabPage chunkTabPage;

        private Button chunkRemoveChunkButton;

        private Button chunkAddChunkButton;

        private ListBox chunkListBoxAvailable;

        private ListBox chunkListBoxCurrentScene;

        private ComboBox chunkSceneComboBox;

        private Label chunkSceneLabel;

        private Label chunkInterpolationPathLabel;

        private TextBox chunkInterpolationTextBox;

        private Button chunkSaveButton;

        private Label chunksExcludedLabel;

        private Label chunksIncludedLabel;

        private Label chunkInterpolationNameLabel;

        private TextBox chunkInterpolationPathTextBox;

        private Button chunkOpenInterpolationButton;

        private Button demoControlsButtonModeFree;

        private Button demoControlsButtonModeRail;

        private Button demoControlsButtonModeNormal;

        private Button demoControlsButtonModeRoam;

        private Button demoControlsButtonRenderCubemap;

        private Button demoControlsButtonReloadMaterial;

        private Button demoControlsButtonScreenshotFalse;

        private Button demoControlsButtonScreenshotTrue;

        private Button demoControlsButtonVisRotation;

        private Button demoControlsButtonVisLight;

        private Button demoControlsButtonVisVertex;

        private Button demoControlsButtonVisCam;

        private Button demoControlsButtonVisAudio;

        private Button demoControlsButtonReloadInterpolations;

        private Button demoControlsButtonSaveFiles;

        private Button demoControlsButtonVisCubemap;

        private Button demoControlsButtonPlaceNear;

        private Button demoControlsButtonUpdateNear;

        private Button demoControlsButtonUnhideAll;

        private Button demoControlsButtonHideSelected;

        private Button demoControlsButtonNextCP;

        private Button demoControlsButtonPrevCP;

        private Button demoControlsButtonPrevCam;

        private Button demoControlsButtonNextCam;

        private Button demoControlsButtonRewind;

        private Button demoControlsButtonForward;

        private Button demoControlsButtonNextScene;

        private Button demoControlsButtonPrevScene;

        private Button demoControlsButtonPlaceCP;

        private GroupBox demoControlsGroupBoxCameraMode;

        private GroupBox demoControlsGroupBoxDebugVisualizers;

        private GroupBox demoControlsGroupBoxMisc;

        private GroupBox demoControlsGroupBoxSpline;

        private GroupBox demoControlsGroupBoxCameraAndTime;

        /// <summary>
        /// ReleaseResources disposes this Container, and that disposes every component added to it.
        /// The field may be null, which ReleaseResources checks before calling Dispose.
        /// </summary>
        private Container components;

        // The hover tooltips of the light labels and the demo control buttons.
        private ToolTip m_hTooltip = new ToolTip();

        /// <summary>
        /// Pen, Font, Brush and StringFormat are GDI+ types that wrap native handles and implement
        /// IDisposable. They have no initializers here, so each is null until created.
        /// </summary>
        private Pen m_pAxisPen;

        private Pen m_pGridPen;

        private Pen m_pStartLinePen;

        private Pen m_pEndLinePen;

        private Pen m_pCurrentTimeLinePen;

        private Pen m_pXSplinePen;

        private Pen m_pYSplinePen;

        private Pen m_pZSplinePen;

        private Font m_pAxisFont;

        private Brush m_pControlPointBrush;

        private Brush m_pHighlightedControlPointBrush;

        private Brush m_pAxisBrush;

        /// <summary>
        /// A StringFormat carries the alignment and layout settings that Graphics.DrawString
        /// applies to the text it is given.
        /// </summary>
        private StringFormat m_pXAxisStringFormat;

        private StringFormat m_pYAxisStringFormat;

        /// <summary>
        /// Native helper owned by this dialog. It is released only through ReleaseResources, which
        /// calls Module1.DestroyEditorCalculations and then Module1.delete and sets it to null.
        /// </summary>
        private unsafe PG_EditorCalculations* m_pEditorCalculations;

        /// <summary>
        /// Drawing done through this buffer's Graphics lands off screen and reaches the target only
        /// when Render is called. The target then receives a whole frame rather than one drawn
        /// piece by piece.
        /// </summary>
        private BufferedGraphics m_pVisualisationBufferedGraphics;

        /// <summary>
        /// A BufferedGraphicsContext's Allocate method creates a BufferedGraphics for a given
        /// target and rectangle. ReleaseResources does not dispose this context.
        /// </summary>
        private BufferedGraphicsContext m_CurrentBufferedGraphicsContext;

        /// <summary>
        /// Native pointers like this one are not freed in ReleaseResources, unlike
        /// m_pEditorCalculations.
        /// </summary>
        private unsafe PU_VertexInterpolation* m_pCurrentVertexInterpolation;

        /// <summary>
        /// Same as the interpolation pointer above: ReleaseResources leaves this camera pointer as
        /// it is.
        /// </summary>
        private unsafe PR_AnimatedCamera* m_pCurrentAnimatedCamera;

        private string m_sSearchString;

        /// <summary>
        /// Native pointer left untouched by ReleaseResources.
        /// </summary>
        private unsafe PG_InterpolationEditorDialogManager* m_pInterpolationEditorDialogManager;

        /// <summary>
        /// A NumberFormatInfo fixes the decimal separator and digit grouping for any number
        /// formatted or parsed with it. A current-culture format could instead read "1,5" as a
        /// different value from "1.5".
        /// </summary>
        private System.Globalization.NumberFormatInfo m_pNumberFormat;

        /// <summary>
        /// The camera tab and the lights tab each have their own interpolation pointer. Neither is
        /// freed by ReleaseResources.
        /// </summary>
        private unsafe PU_VertexInterpolation* m_pVertexInterpolationCameraTab;

        private unsafe PU_VertexInterpolation* m_pVertexInterpolationLightsTab;

        /// <summary>
        /// Frees the managed and native resources the dialog holds, one at a time, with a null
        /// check before each. A part that was never created is skipped, not dereferenced. Only the
        /// native helper pointer is cleared afterwards, so a second call skips the native teardown
        /// but still reaches the Dispose calls above it.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            // Calling Dispose on a null container would throw, so the container is disposed only
            // if it exists.
            if (this.components != null)
            {
                this.components.Dispose();
            }
            // The buffer is null until it is allocated, so this check lets the method run before
            // any drawing has happened.
            if (this.m_pVisualisationBufferedGraphics != null)
            {
                // Frees the off-screen buffer. The field keeps its reference afterwards, so later
                // code must not draw through it.
                this.m_pVisualisationBufferedGraphics.Dispose();
            }
            // The field is set to null only after the delete, so a second call sees null and skips
            // the delete instead of freeing the same block twice.
            if (this.m_pEditorCalculations != null)
            {
                // Module1.DestroyEditorCalculations runs on the object before Module1.delete
                // releases its memory. Keep this order, because it would touch freed memory if it
                // ran after the delete.
                Module1.DestroyEditorCalculations(this.m_pEditorCalculations);
                // Module1.delete frees the memory block, and after this the pointer is dangling
                // until the next line clears it.
                Module1.delete(this.m_pEditorCalculations);
            }
            // Runs outside the if, so the field ends up null on every path, including when it was
            // already null on entry.
            this.m_pEditorCalculations = null;
        }
    }
}
