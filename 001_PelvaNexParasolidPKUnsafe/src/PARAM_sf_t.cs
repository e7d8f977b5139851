/*
 * Holds a surface's parameter description in one direction: its interval, the bound kind at each
 * end, periodicity, form and a continuity flag, all typed with the PARAM enums.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct PARAM_sf_t
    {
        public PelvaNex.Parasolid.PK_.Unsafe.INTERVAL_t range;
        public PelvaNex.Parasolid.PK_.Unsafe.PARAM.bound_t boundI0;
        public PelvaNex.Parasolid.PK_.Unsafe.PARAM.bound_t boundI1;
        public PelvaNex.Parasolid.PK_.Unsafe.PARAM.periodic_t periodic;
        public PelvaNex.Parasolid.PK_.Unsafe.PARAM.form_t form;
        public PelvaNex.Parasolid.PK_.Unsafe.LOGICAL_t continuous;

        /// <summary>
        /// Copies each argument into its field as given; nothing checks that range, boundI0,
        /// boundI1 and periodic agree with one another.
        /// </summary>
        public PARAM_sf_t(PelvaNex.Parasolid.PK_.Unsafe.INTERVAL_t range, PelvaNex.Parasolid.PK_.Unsafe.PARAM.bound_t boundI0, PelvaNex.Parasolid.PK_.Unsafe.PARAM.bound_t boundI1, PelvaNex.Parasolid.PK_.Unsafe.PARAM.periodic_t periodic, PelvaNex.Parasolid.PK_.Unsafe.PARAM.form_t form, PelvaNex.Parasolid.PK_.Unsafe.LOGICAL_t continuous)
        {
            this.range = range;
            this.boundI0 = boundI0;
            this.boundI1 = boundI1;
            this.periodic = periodic;
            this.form = form;
            this.continuous = continuous;
        }

    }
}
