/*
 * Checks the managed collections that wrap native engine arrays and dictionaries, building the
 * native side directly with Module1 so each wrapper can be compared against the pointers it should
 * hand out. RXObject.Create picks the managed type from the class name Module1.New recorded for
 * the pointer, so the class strings passed below decide which wrapper comes back. The dictionary
 * tests cover key order, replacement and refused operations; the others check that layer groups,
 * graph nodes and block reference properties read, and where allowed write, the engine's OdArray
 * in place.
 */
using System;
using System.Collections;
using System.Linq;
using Teigha.DatabaseServices;
using Teigha.LayerManager;
using Teigha.Runtime;
using Xunit;
using OdDbLayerManager;
using TD_ManagedRuntime;

public unsafe class CollectionsTests
{
    static IntPtr NewObject(string className)
    {
        return new IntPtr(Module1.New<OdRxObject>(className));
    }

    [Fact]
    public void DictionaryKeepsObjectsInKeyOrder()
    {
        Dictionary dictionary = (Dictionary)RXObject.Create(new IntPtr(Module1.NewDictionary()), false);
        RXObject mapping = RXObject.Create(NewObject("OdDbIdMapping"), false);
        // The tests expect Create to return exactly RXObject for the class name NoSuchClass and an
        // IdMapping for OdDbIdMapping.
        RXObject plain = RXObject.Create(NewObject("NoSuchClass"), false), other = RXObject.Create(NewObject("NoSuchClass"), false);
        Assert.IsType<IdMapping>(mapping);
        Assert.Equal(typeof(RXObject), plain.GetType());

        // AtPut returns the object the key held before, or null for a new key; putting "b" again
        // returns plain and leaves other in its place.
        Assert.Null(dictionary.AtPut("b", plain));
        Assert.Null(dictionary.AtPut("a", mapping));
        Assert.Same(typeof(IdMapping), dictionary.At("a").GetType());
        Assert.Equal(plain.UnmanagedObject, dictionary.AtPut("b", other).UnmanagedObject);
        Assert.Equal(other.UnmanagedObject, dictionary["b"].UnmanagedObject);
        Assert.True(dictionary.Contains("a"));
        Assert.Null(dictionary.At("c"));

        IDictionary map = dictionary;
        map.Add("0", plain);
        // Keys come back in ordinal order, "0" before "a" before "b", whatever order they were
        // added in.
        Assert.Equal(new[] { "0", "a", "b" }, map.Keys.Cast<string>());
        Assert.Equal(new[] { plain.UnmanagedObject, mapping.UnmanagedObject, other.UnmanagedObject },
            map.Values.Cast<RXObject>().Select(o => o.UnmanagedObject));
        Assert.Equal(3, map.Count);
        Assert.True(map.Contains("0"));
        Assert.Equal(plain.UnmanagedObject, ((RXObject)map["0"]).UnmanagedObject);
        DictionaryEntry[] entries = new DictionaryEntry[4];
        // CopyTo starts at index 1, so slot 0 stays a default DictionaryEntry with a null key.
        map.CopyTo(entries, 1);
        Assert.Equal(new object[] { null, "0", "a", "b" }, entries.Select(e => e.Key));

        Assert.Equal(mapping.UnmanagedObject, dictionary.Remove("a").UnmanagedObject);
        map.Remove("0");
        Assert.Equal(new[] { "b" }, map.Keys.Cast<string>());
        // A zero pointer wraps to null rather than to an object.
        Assert.Null(RXObject.Create(IntPtr.Zero, false));
    }

    [Fact]
    public void DictionaryRefusesClearAndKeysThatAreNoStrings()
    {
        IDictionary map = (Dictionary)RXObject.Create(new IntPtr(Module1.NewDictionary()), false);
        map["key"] = RXObject.Create(NewObject("NoSuchClass"), false);
        // Clear is refused outright and non-string keys fail their cast; the failed Add leaves the
        // count at 1.
        Assert.Throws<NotSupportedException>(() => map.Clear());
        Assert.Throws<InvalidCastException>(() => map.Contains(1));
        Assert.Throws<InvalidCastException>(() => map.Add(1, null));
        Assert.Throws<InvalidCastException>(() => map[1]);
        Assert.Equal(1, map.Count);
    }

    [Fact]
    public void LayerGroupHandsOnItsLayerIdsAndNestedFilters()
    {
        // The class name AcLyLayerGroup makes Create return a LayerGroup; the struct holds its
        // filter part first and its layer id array after it.
        OdLyLayerGroup* group = Module1.New<OdLyLayerGroup>("AcLyLayerGroup");
        OdDbStub* first = Module1.New<OdDbStub>("OdDbStub"), second = Module1.New<OdDbStub>("OdDbStub");
        group->m_layerIds.Append(new IntPtr(first));
        group->m_layerIds.Append(new IntPtr(second));
        IntPtr nestedGroup = new IntPtr(Module1.New<OdLyLayerGroup>("AcLyLayerGroup"));
        IntPtr nestedFilter = new IntPtr(Module1.New<OdLyLayerFilter>("AcLyLayerFilter"));
        group->m_filter.m_nestedFilters.Append(nestedGroup);
        group->m_filter.m_nestedFilters.Append(nestedFilter);
        LayerGroup layerGroup = (LayerGroup)RXObject.Create(new IntPtr(group), false);

        LayerCollection ids = layerGroup.LayerIds;
        // ObjectIds built from the same stub pointers compare equal to the ones the collection
        // hands out.
        ObjectId[] expected = { new ObjectId(first), new ObjectId(second) };
        Assert.Equal(2, ids.Count);
        Assert.Equal(expected, ids.Cast<ObjectId>());
        ObjectId[] copied = new ObjectId[3];
        ids.CopyTo(copied, 1);
        Assert.Equal(expected, copied.Skip(1));
        object[] boxed = new object[2];
        ((ICollection)ids).CopyTo(boxed, 0);
        Assert.Equal(expected.Cast<object>(), boxed);

        LayerFilterCollection filters = layerGroup.NestedFilters;
        Assert.Equal(2, filters.Count);
        Assert.IsType<LayerGroup>(filters[0]);
        // Each nested filter is wrapped by its own class name: the group as a LayerGroup, the
        // plain filter as exactly LayerFilter.
        Assert.Equal(typeof(LayerFilter), filters[1].GetType());
        Assert.Equal(new[] { nestedGroup, nestedFilter }, filters.Cast<LayerFilter>().Select(f => f.UnmanagedObject));
        LayerFilter[] copiedFilters = new LayerFilter[3];
        filters.CopyTo(copiedFilters, 1);
        object[] boxedFilters = new object[3];
        ((ICollection)filters).CopyTo(boxedFilters, 1);
        Assert.Equal(nestedFilter, copiedFilters[2].UnmanagedObject);
        Assert.Equal(nestedGroup, ((LayerFilter)boxedFilters[1]).UnmanagedObject);
        // The nested group was allocated zeroed, so its id array has length 0 and a null data
        // pointer and enumerates as empty.
        Assert.Empty(((LayerGroup)filters[0]).LayerIds.Cast<ObjectId>());
    }

    [Fact]
    public void GraphNodeCollectionChangesTheEngineArray()
    {
        OdGiDrawableTraitsTmp* array = Module1.New<OdGiDrawableTraitsTmp>("OdGiDrawableTraitsTmp");
        // The collection edits the m_nodes array inside the native block, so the test reads that
        // array directly to see each change.
        GraphNodeCollection nodes = new GraphNodeCollection(new IntPtr(array), false);
        GraphNode a = new GraphNode(NewObject("OdDbGraphNode"), false), b = new GraphNode(NewObject("OdDbGraphNode"), false),
            c = new GraphNode(NewObject("OdDbGraphNode"), false);
        IList list = nodes;
        Assert.Equal(0, list.Add(a));
        list.Add(c);
        // Add returns the new index 0; inserting b at 1 shifts c from index 1 to 2, giving a, b,
        // c.
        list.Insert(1, b);
        Assert.Equal(new[] { a.UnmanagedObject, b.UnmanagedObject, c.UnmanagedObject },
            new[] { array->m_nodes[0], array->m_nodes[1], array->m_nodes[2] });
        Assert.Equal(2, list.IndexOf(c));
        Assert.True(list.Contains(b));

        list.Remove(b);
        // After b is removed the array is a, c; writing c over index 0 leaves c twice and a
        // nowhere, so IndexOf(a) is -1.
        list[0] = c;
        Assert.Equal(2, array->m_nodes.Length);
        Assert.Equal(new[] { c.UnmanagedObject, c.UnmanagedObject }, nodes.Cast<GraphNode>().Select(n => n.UnmanagedObject));
        Assert.False(list.Contains(a));
        Assert.Equal(-1, list.IndexOf(a));
        GraphNode[] copied = new GraphNode[3];
        nodes.CopyTo(copied, 1);
        object[] boxed = new object[2];
        list.CopyTo(boxed, 0);
        Assert.Equal(c.UnmanagedObject, copied[2].UnmanagedObject);
        Assert.Equal(c.UnmanagedObject, ((GraphNode)boxed[1]).UnmanagedObject);
        list.RemoveAt(0);
        Assert.Equal(1, list.Count);
        list.Clear();
        // Clear leaves the engine array itself at length 0.
        Assert.Equal(0, array->m_nodes.Length);
    }

    [Fact]
    public void BlockReferenceHandsOnItsDynamicProperties()
    {
        // The class name OdDbBlockReference makes Create return a BlockReference whose property
        // collection reads this array.
        BlockReferenceProperties* native = Module1.New<BlockReferenceProperties>("OdDbBlockReference");
        IntPtr[] properties = { NewObject("OdDbDynBlockReferenceProperty"), NewObject("OdDbDynBlockReferenceProperty") };
        native->m_properties.Append(properties[0]);
        native->m_properties.Append(properties[1]);
        BlockReference reference = (BlockReference)RXObject.Create(new IntPtr(native), false);

        DynamicBlockReferencePropertyCollection collection = reference.DynamicBlockReferencePropertyCollection;
        Assert.Equal(2, collection.Count);
        Assert.Equal(properties, collection.Cast<DynamicBlockReferenceProperty>().Select(p => p.UnmanagedObject));
        DynamicBlockReferenceProperty[] copied = new DynamicBlockReferenceProperty[3];
        collection.CopyTo(copied, 1);
        Assert.Equal(properties, copied.Skip(1).Select(p => p.UnmanagedObject));

        // Two properties copied from index 1 into a two-slot array overflow by one and throw
        // ArgumentException; a negative index and a null array each throw their own exception.
        Assert.Throws<ArgumentException>(() => collection.CopyTo(new DynamicBlockReferenceProperty[2], 1));
        Assert.Throws<ArgumentOutOfRangeException>(() => collection.CopyTo(copied, -1));
        Assert.Throws<ArgumentNullException>(() => collection.CopyTo(null, 0));
    }
}
