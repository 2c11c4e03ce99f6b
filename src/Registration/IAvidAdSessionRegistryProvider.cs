namespace Com.Bravenix.Avid.Library.Dalmenex.Registration {
}
