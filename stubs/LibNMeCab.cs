// NMeCab (LibNMeCab) の代わり: Func.cs と AppState.cs が using するだけで何も呼ばないので、名前空間だけを置きます。
namespace LibNMeCab
{
}
