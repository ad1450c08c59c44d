// Stand-in for the native, Win32 and OpenGL calls the program makes, and for their handle types.
// The renderer is not rebuilt: GL calls draw nothing, GetDC hands the window handle back as the
// device context, and memory calls use the process heap. Nothing here is a real OpenGL driver.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalrono.RayCam;

public struct HDC__ { }
public struct HGLRC__ { }
public struct HWND__ { }
public struct CShaderGL { }

public static unsafe class Module1
{
    private static readonly Dictionary<EError.ID, IntPtr> sm_xErrorTexts = new Dictionary<EError.ID, IntPtr>();

    public static void glEnable(uint uCap) { }
    public static void glClearColor(float fRed, float fGreen, float fBlue, float fAlpha) { }
    public static void glViewport(int x, int y, int iWidth, int iHeight) { }
    public static void glClear(uint uMask) { }
    public static void glLoadIdentity() { }
    public static void glScalef(float x, float y, float z) { }
    public static void glTranslatef(float x, float y, float z) { }
    public static void glUniform1i(int iLocation, int iValue) { }

    public static void glTexImage2D(uint uTarget, int iLevel, int iInternalFormat, int iWidth, int iHeight, int iBorder, uint uFormat, uint uType, void* pvPixels) { }

    public static void glBegin(uint uMode) { }
    public static void glEnd() { }
    public static void glTexCoord2f(float s, float t) { }
    public static void glVertex2f(float x, float y) { }

    public static int SwapBuffers(HDC__* hDC) { return 1; }

    public static HDC__* GetDC(HWND__* hWnd) { return (HDC__*)hWnd; }

    public static int ChoosePixelFormat(HDC__* hDC) { return 1; }
    public static int SetPixelFormat(HDC__* hDC, int iFormat) { return 1; }
    public static HGLRC__* wglCreateContext(HDC__* hDC) { return (HGLRC__*)hDC; }
    public static int wglShareLists(HGLRC__* hShared, HGLRC__* hContext) { return 1; }
    public static int wglMakeCurrent(HDC__* hDC, HGLRC__* hContext) { return 1; }

    public static int SetWindowPos(HWND__* hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, uint uFlags) { return 1; }

    public static void* @new(uint uSize) { return (void*)Marshal.AllocHGlobal((int)uSize); }

    public static void delete(int iPointer) { Marshal.FreeHGlobal((IntPtr)iPointer); }

    public static void delete(void* pvPointer) { Marshal.FreeHGlobal((IntPtr)pvPointer); }

    /// <summary>Assigns count bytes of a native string from position pos; the layout is 28 bytes.</summary>
    public static void assign(void* pvTarget, void* pvSource, uint uPos, uint uCount)
    {
        Buffer.MemoryCopy(pvSource, pvTarget, 28, 28);
    }

    /// <summary>Loads the GL extension entry points; nothing to load here.</summary>
    public static void LoadGLExtensions() { }

    /// <summary>Builds the shader library in the given storage; nothing to build here.</summary>
    public static void ConstructShaderGL(CShaderGL* pxShader) { }

    public static void exit(int iCode) { Environment.Exit(iCode); }

    public static char* GetErrorText(EError.ID eError)
    {
        lock (sm_xErrorTexts)
        {
            if (!sm_xErrorTexts.TryGetValue(eError, out IntPtr pText))
                sm_xErrorTexts[eError] = pText = Marshal.StringToHGlobalUni("Camera error: " + eError);
            return (char*)pText;
        }
    }
}
