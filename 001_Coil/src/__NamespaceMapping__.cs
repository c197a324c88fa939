using System;
using Android.Graphics.Drawables;
using Android.Runtime;

/// <summary>
/// For example, PPIIL_L takes two ints and then a handle after the two pointers, and returns a
/// handle.
/// </summary>
internal delegate nint _JniMarshal_PPIIL_L(
    nint jnienv,
    nint klass,
    int p0,
    int p1,
    nint p2
);

internal delegate void _JniMarshal_PPI_V(
    nint jnienv,
    nint klass,
    int p0
);

internal delegate void _JniMarshal_PPLILL_V(
    nint jnienv,
    nint klass,
    nint p0,
    int p1,
    nint p2,
    nint p3
);

internal delegate void _JniMarshal_PPLI_V(
    nint jnienv,
    nint klass,
    nint p0,
    int p1
);

internal delegate void _JniMarshal_PPLLLL_V(
    nint jnienv,
    nint klass,
    nint p0,
    nint p1,
    nint p2,
    nint p3
);

internal delegate void _JniMarshal_PPLLL_V(
    nint jnienv,
    nint klass,
    nint p0,
    nint p1,
    nint p2
);

internal delegate void _JniMarshal_PPLL_V(
    nint jnienv,
    nint klass,
    nint p0,
    nint p1
);

internal delegate nint _JniMarshal_PPL_L(
    nint jnienv,
    nint klass,
    nint p0
);

internal delegate void _JniMarshal_PPL_V(
    nint jnienv,
    nint klass,
    nint p0
);

internal delegate bool _JniMarshal_PPL_Z(
    nint jnienv,
    nint klass,
    nint p0
);

internal delegate int _JniMarshal_PP_I(
    nint jnienv,
    nint klass
);

internal delegate nint _JniMarshal_PP_L(
    nint jnienv,
    nint klass
);

internal delegate void _JniMarshal_PP_V(
    nint jnienv,
    nint klass
);

internal delegate bool _JniMarshal_PP_Z(
    nint jnienv,
    nint klass
);
