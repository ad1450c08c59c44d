using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;

namespace OpenGLForm
{
    public partial class COpenGL : NativeWindow, IDisposable
    {
        public bool m_bHasSharedContext;

        public float m_fStartX;
        public float m_fStartY;
        public float m_fEndX;
        public float m_fEndY;
        public float m_dZoomStartX;
        public float m_dZoomStartY;
        public float m_dZoomEndX;
        public float m_dZoomEndY;
        public float m_dShiftStartX;
        public float m_dShiftStartY;
        public float m_dShiftEndX;
        public float m_dShiftEndY;
        public float m_dLastMousePosX;
        public float m_dLastMousePosY;
        public float m_dLastStartX;
        public float m_dLastStartY;
        public float m_dLastEndX;
        public float m_dLastEndY;
        public float m_fAspectWindow;
        public float m_fAspectImage;
        public float m_dZoomBasis;
        public float m_dTranslateX;
        public float m_dTranslateY;

        public int m_iBayer;
        public int m_iBWFilterParam;
        public bool m_bUseBWFilter;
        public bool m_bInitialized;
        public bool m_bFPNAnalysis;

        public uint m_iCurrentTexture;
        public uint m_iUploadedTexture;
        public uint m_iPBOUpload;
        public int m_iPBOUploadSizeBytes;

        public double test;

        public CreateParams cp;

        unsafe private HDC__* m_hDC;
        unsafe private HGLRC__* m_hglrc;

        int greatX;
        int greatY;

        unsafe private CShaderGL* m_xShaderLib;

        // Image dimensions
        public int m_iImageSizeX;
        public int m_iImageSizeY;

        /// <summary>
        /// Runs once per initialized state; Uninit clears the flag, so a later call runs the setup
        /// again. It needs a current GL context, which setContext sets up.
        /// </summary>
        public virtual unsafe void Init()
        {
            if (!this.m_bInitialized)
            {
                this.m_iUploadedTexture = 0u;
                this.m_iPBOUpload = 0u;
                // 3553 is GL_TEXTURE_2D, so 2D texturing is on for the image quad.
                Module1.glEnable(3553u);
                Module1.glClearColor(0.1f, 0.1f, 0.1f, 0f);
                Module1.LoadGLExtensions();
                // The 88-byte allocation is the native CShaderGL storage owned by this window. It
                // is passed to Module1.ConstructShaderGL before the initialized flag is set; the
                // block of an earlier Init is freed first.
                if (this.m_xShaderLib != null)
                {
                    Module1.delete(this.m_xShaderLib);
                }
                this.m_xShaderLib = (CShaderGL*)Module1.@new(88u);
                Module1.ConstructShaderGL(this.m_xShaderLib);
                this.m_bInitialized = true;
            }
        }

        /// <summary>
        /// Only the flag is cleared. The GL handles are left untouched, and the shader object until
        /// the next Init frees it.
        /// </summary>
        public virtual void Uninit()
        {
            this.m_bInitialized = false;
        }

        public virtual void ZoomFaktor(float zoom)
        {
        }

        /// <summary>
        /// x and y are mouse deltas in pixels. They become fractions of the window size, with x
        /// scaled by the window/image aspect ratio, and the factor 2 maps that fraction onto the
        /// -1..1 GL span.
        /// </summary>
        public virtual void Move(float x, float y)
        {
            float aspectRatio = m_fAspectWindow / m_fAspectImage;

            x = (aspectRatio * x) / cp.Width;
            y = y / cp.Height;

            // Example: width 800, dx 80, aspect ratio 1, zoom 1 gives 0.1 * 2 = 0.2, so the
            // translation drops by 0.2. Dragging right moves the view left.
            float newTranslationX = m_dTranslateX - (x * 2 / m_dZoomBasis);

            m_dTranslateX = newTranslationX;

            // y is added rather than subtracted because window y grows downward while GL y grows
            // upward.
            float newTranslationY = y * 2 / m_dZoomBasis + m_dTranslateY;

            m_dTranslateY = newTranslationY;

            // The translation is clamped to -1..1 on both axes, so the image centre can never be
            // panned past the viewport edge.
            if (newTranslationX > 1.0f)
                m_dTranslateX = 1.0f;
            if (m_dTranslateX < -1.0f)
                m_dTranslateX = -1.0f;

            if (newTranslationY > 1.0f)
                m_dTranslateY = 1.0f;
            if (m_dTranslateY < -1.0f)
                m_dTranslateY = -1.0f;
        }

        public virtual void ViewPort(int x, int y, int width, int height)
        {
            Module1.glViewport(x, y, width, height);
        }

        public virtual unsafe void ResizeWindow(int x, int y)
        {
            // cp keeps the new size because Move divides by cp.Width and cp.Height. If these were
            // not updated, panning speed would drift after a resize.
            this.cp.Width = x;
            this.cp.Height = y;

            // Here 1 is HWND_BOTTOM and flag 2 is SWP_NOMOVE, so only the size changes. The GL
            // viewport is then matched to it.
            Module1.SetWindowPos((HWND__*)(void*)this.Handle, 1, 0, 0, x, y, 2u);
            this.ViewPort(0, 0, x, y);
        }

        public virtual void Reset()
        {
            Module1.glClearColor(0f, 0f, 0f, 0f);
            // 16640 is GL_COLOR_BUFFER_BIT | GL_DEPTH_BUFFER_BIT. The clear colour stays black
            // afterwards, not the grey set in Init.
            Module1.glClear(16640u);
        }

        public virtual unsafe void SwapOpenGLBuffers()
        {
            Module1.SwapBuffers(this.m_hDC);
        }

        /// <summary>
        /// This takes effect only before Init. The pixel format and shared context are applied only
        /// if GetDC returned a device context.
        /// </summary>
        unsafe virtual public void setContext(HDC__* xSharedDeviceContext, HGLRC__* sharedContext)
        {
            if (!this.m_bInitialized)
            {
                this.m_hDC = Module1.GetDC((HWND__*)(void*)this.Handle);
                if (this.m_hDC != null)
                {
                    this.MySetPixelFormat(this.m_hDC, xSharedDeviceContext, sharedContext);
                }
            }
        }

        /// <summary>
        /// Creates the GL view as a child window over the parent's client area. It is disabled, so
        /// the mouse stays with the parent, which pans and zooms through Move and m_dZoomBasis.
        /// </summary>
        public COpenGL(Form xParent, int iWidth, int iHeight)
        {
            this.cp = new CreateParams();
            this.cp.Width = iWidth;
            this.cp.Height = iHeight;
            this.cp.Caption = "OpenGL";
            this.cp.Parent = xParent.Handle;
            // WS_CHILD | WS_DISABLED | WS_CLIPSIBLINGS | WS_CLIPCHILDREN; the GL context draws into
            // it whether or not it is mapped.
            this.cp.Style = 0x40000000 | 0x08000000 | 0x04000000 | 0x02000000;
            this.CreateHandle(this.cp);
            this.m_fEndX = 1f;
            this.m_fEndY = 1f;
            this.m_dZoomBasis = 1f;
            this.m_iBayer = 1;
            this.m_fAspectWindow = iHeight == 0 ? 1f : (float)iWidth / iHeight;
            this.m_fAspectImage = this.m_fAspectWindow;
        }

        /// <summary>
        /// Gives the device context a pixel format and a GL context, sharing the lists of a given
        /// shared context.
        /// </summary>
        unsafe private int MySetPixelFormat(HDC__* hdc, HDC__* xSharedDeviceContext, HGLRC__* sharedContext)
        {
            int iFormat = Module1.ChoosePixelFormat(hdc);
            if (iFormat == 0 || Module1.SetPixelFormat(hdc, iFormat) == 0)
            {
                return 0;
            }
            this.m_hglrc = Module1.wglCreateContext(hdc);
            if (sharedContext != null)
            {
                this.m_bHasSharedContext = Module1.wglShareLists(sharedContext, this.m_hglrc) != 0;
            }
            return Module1.wglMakeCurrent(hdc, this.m_hglrc);
        }

        /// <summary>
        /// Uploads the frame as the texture, sized m_iImageSizeX/Y, and draws it fitted into the
        /// window with the zoom and the translation; the shader debayers with m_iBayer when
        /// debayering is on.
        /// </summary>
        public virtual unsafe void DrawImage(Jalrono.RayCam.CRxImage* pImage, bool bDebayer)
        {
            this.m_iImageSizeX = pImage->iWidth;
            this.m_iImageSizeY = pImage->iHeight;
            this.m_fAspectImage = pImage->iHeight == 0 ? 1f : (float)pImage->iWidth / pImage->iHeight;
            this.m_fAspectWindow = this.cp.Height == 0 ? 1f : (float)this.cp.Width / this.cp.Height;
            Module1.wglMakeCurrent(this.m_hDC, this.m_hglrc);
            this.Reset();
            // 0x80E0 is GL_BGR, 0x1909 GL_LUMINANCE and 5121 GL_UNSIGNED_BYTE.
            uint uFormat = pImage->GetBytesPerPixel() == 3 ? 0x80E0u : 0x1909u;
            Module1.glTexImage2D(3553u, 0, (int)uFormat, this.m_iImageSizeX, this.m_iImageSizeY, 0, uFormat, 5121u, pImage->pucData);
            Module1.glUniform1i(0, bDebayer ? this.m_iBayer : 0);
            Module1.glLoadIdentity();
            float fRatio = this.m_fAspectImage / this.m_fAspectWindow;
            Module1.glScalef(this.m_dZoomBasis * Math.Min(1f, fRatio), this.m_dZoomBasis * Math.Min(1f, 1f / fRatio), 1f);
            Module1.glTranslatef(this.m_dTranslateX, this.m_dTranslateY, 0f);
            // 7 is GL_QUADS; the texture's visible range is m_fStartX..m_fEndX, m_fStartY..m_fEndY.
            Module1.glBegin(7u);
            Module1.glTexCoord2f(this.m_fStartX, this.m_fEndY);
            Module1.glVertex2f(-1f, -1f);
            Module1.glTexCoord2f(this.m_fEndX, this.m_fEndY);
            Module1.glVertex2f(1f, -1f);
            Module1.glTexCoord2f(this.m_fEndX, this.m_fStartY);
            Module1.glVertex2f(1f, 1f);
            Module1.glTexCoord2f(this.m_fStartX, this.m_fStartY);
            Module1.glVertex2f(-1f, 1f);
            Module1.glEnd();
        }

        private void DestroyWindowHandle()
        {
            base.DestroyHandle();
        }

        /// <summary>
        /// Only the managed dispose path destroys the window handle. A finalizer-style call with
        /// false does nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                return;
            }
            this.DestroyWindowHandle();
        }

        // Implementation of IDisposable
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
