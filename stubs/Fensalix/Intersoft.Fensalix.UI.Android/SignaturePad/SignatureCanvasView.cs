// Stand-in for the Fensalix framework's signature canvas (the drawing surface of the signature pad): written from its callers (030's SignaturePadView).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Intersoft.Fensalix.UI.Android
{
    /// <summary>
    /// Keeps the strokes drawn on it (a stroke per touch from down to up) and the stroke settings the pad copies to
    /// it. Nothing is rendered, so SignatureByte holds what is set on it; Clear drops the strokes and the image.
    /// </summary>
    public class SignatureCanvasView : View
    {
        private readonly List<List<(float X, float Y)>> strokes = new List<List<(float X, float Y)>>();

        public SignatureCanvasView(Context context)
            : base(context)
        {
        }

        public SignatureCanvasView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected SignatureCanvasView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public int StrokeJoin { get; set; }

        public int StrokeCap { get; set; }

        public global::Android.Graphics.Color StrokeColor { get; set; }

        public int StrokeWidth { get; set; }

        public byte[] SignatureByte { get; set; }

        public int? TargetHeight { get; set; }

        public int? TargetWidth { get; set; }

        public bool IsBlank
        {
            get { return strokes.Count == 0; }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (e == null)
                return false;
            var point = (e.GetX(), e.GetY());
            if (e.Action == MotionEventActions.Down || strokes.Count == 0)
                strokes.Add(new List<(float X, float Y)>());
            strokes[strokes.Count - 1].Add(point);
            return true;
        }

        public void Clear()
        {
            strokes.Clear();
            SignatureByte = new byte[0];
            Invalidate();
        }
    }
}
