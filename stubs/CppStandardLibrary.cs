// Stand-in for the Microsoft C++ standard library and exception runtime types that Module1.cs
// names (std, the exception records, the placement-new tags and the gcroot holders). They can't
// be had here. Types used only behind pointers are empty; jc, jd and lj hold the one GCHandle
// pointer that Module1 reads from their first slot.

namespace std
{
    internal struct ios_base
    {
    }

    internal struct ea
    {
    }

    internal struct dr
    {
    }

    internal struct dp
    {
    }

    internal struct exception_ptr
    {
    }

    internal struct _Container_base0
    {
    }

    internal struct _Fake_allocator
    {
    }

    internal struct _Iterator_base12
    {
    }

    internal struct _Container_base12
    {
    }

    internal struct _Fake_proxy_ptr_impl
    {
    }

    internal struct ek
    {
    }

    internal struct eo
    {
        internal struct _Bxty
        {
        }
    }

    internal struct cx
    {
    }

    internal struct et
    {
    }
}

namespace a
{
    internal struct ad
    {
    }
}

namespace c
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace g
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace h
{
    internal struct __clr_placement_new_t
    {
    }
}

namespace i
{
    internal struct __clr_placement_new_t
    {
    }
}

internal struct __std_exception_data
{
}

internal struct _s__ThrowInfo
{
}

internal struct _EXCEPTION_POINTERS
{
}

internal unsafe struct jc
{
    internal void* m_handle;
}

internal unsafe struct jd
{
    internal void* m_handle;
}

internal unsafe struct lj
{
    internal void* m_handle;
}
