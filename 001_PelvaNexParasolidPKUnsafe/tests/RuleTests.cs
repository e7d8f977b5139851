using Xunit;

namespace PelvaNex.Parasolid.PK_.Unsafe.Tests
{
    /// <summary>
    /// The value rules that the binding's callers rest on.
    /// </summary>
    public unsafe class RuleTests
    {
        [Fact]
        public void Logical_ConvertsByZeroOrNotButComparesRawBytes()
        {
            LOGICAL_t two = new LOGICAL_t(2);
            Assert.True(two);
            Assert.Equal(1, (int)two);
            Assert.Equal(1, ((LOGICAL_t)5).Value);
            Assert.False((LOGICAL_t)0);
            Assert.True(two != LOGICAL_t.@true);
            Assert.True((LOGICAL_t)true == LOGICAL_t.@true);
        }

        [Fact]
        public void Tags_KeepTheirValueThroughEveryConversion()
        {
            PLANE_t plane = 42;
            SURF_t surf = plane;
            GEOM_t geom = plane;
            ENTITY_t entity = plane;
            PLANE_t back = geom;
            Assert.Equal(new[] { 42, 42, 42, 42 }, new[] { surf.Value, geom.Value, entity.Value, back.Value });
            Assert.Equal(7, ((ATTDEF_t)new ENTITY_t(7)).Value);
        }

        [Fact]
        public void RangeParamBound_TheIntervalAndTheUvBoxShareTheirBytes()
        {
            range_param_bound_subunion001_t box = new range_param_bound_subunion001_t(new UVBOX_t(1, 2, 3, 4));
            Assert.Equal((1.0, 2.0), (box.interval.value[0], box.interval.value[1]));
            range_param_bound_subunion001_t interval = new range_param_bound_subunion001_t(new INTERVAL_t(5, 6));
            Assert.Equal((5.0, 6.0, 0.0), (interval.uvbox.param[0], interval.uvbox.param[1], interval.uvbox.param[2]));
        }
    }
}
