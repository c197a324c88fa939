/// <summary>
/// Delegate types for JNI callbacks in this assembly, named _JniMarshal_PP plus one letter per
/// extra parameter, an underscore and the return letter: L object reference as nint, J long, Z
/// bool, V void.
/// </summary>
internal delegate long _JniMarshal_PPLJ_J(
    nint jnienv,
    nint klass,
    nint p0,
    long p1
);

internal delegate nint _JniMarshal_PPLL_L(
    nint jnienv,
    nint klass,
    nint p0,
    nint p1
);

/// <summary>
/// Pairs an object reference with a bool.
/// </summary>
internal delegate void _JniMarshal_PPLZ_V(
    nint jnienv,
    nint klass,
    nint p0,
    bool p1
);

internal delegate long _JniMarshal_PPL_J(
    nint jnienv,
    nint klass,
    nint p0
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
