/*
 * Groups nine CLASS.array_t fields named after operations such as create, copy, merge and split,
 * all set together by one constructor in declaration order.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct BB_sf_t
    {
        public CLASS.array_t create;
        public CLASS.array_t deleet;
        public CLASS.array_t copy;
        public CLASS.array_t transfer;
        public CLASS.array_t merge;
        public CLASS.array_t split;
        public CLASS.array_t transform;
        public CLASS.array_t change_attrib;
        public CLASS.array_t change;

        /// <summary>
        /// Every argument has the same type and is matched by position, so swapping two, such as
        /// merge and split, still compiles and stores each in the other's field.
        /// </summary>
        public BB_sf_t(CLASS.array_t create, CLASS.array_t deleet, CLASS.array_t copy, CLASS.array_t transfer, CLASS.array_t merge ,CLASS.array_t split , CLASS.array_t transform , CLASS.array_t change_attrib , CLASS.array_t change)
        {
            this.create = create;
            this.deleet = deleet;
            this.copy = copy;
            this.transfer = transfer;
            this.merge = merge;
            this.split = split;
            this.transform = transform;
            this.change_attrib = change_attrib;
            this.change = change;
        }
    }
}
