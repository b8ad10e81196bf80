/*
 * Produces a joint's DXF drawing by handing the work to a JointTemplateDXFDeprecated object.
 * DrawDxf builds a new template around the given IDxf, binds each of the template's callback
 * properties to one of the private forwarding methods, and then asks the template to draw the
 * requested index. Each forwarder calls either an abstract member, which every concrete joint must
 * implement, or a virtual member whose default calls the matching Redirect method on the template.
 * That template is held in one field and replaced on every DrawDxf call, so the virtual defaults
 * work only once CreateDxf has run.
 */
using ConnectionDesignFramework.Database;
using System;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace ConnectionDesignFramework.Joint {
	public abstract class JointDxf : SteelFrameJoint{
		/// <summary>
		/// Created again on every DrawDxf call and null before the first one; every virtual default
		/// below dereferences it.
		/// </summary>
		private JointTemplateDXFDeprecated m_jointTemplateDxfOld;

		
		#region Procedimentos a serem sobrescritos no JointDxf
        // MARK: PROCEDURES TO BE OVERRIDEN
        protected abstract void InitializeDxf(IDxf Dxf);
		/// <summary>
		/// Takes no IDxf, unlike InitializeDxf, so a subclass must keep any drawing context it
		/// needs from InitializeDxf.
		/// </summary>
		protected abstract void FinalizeDxf();
		protected abstract void DrawTitleTopView(IDxf Dxf, String Title);
		protected abstract void DrawTitleLateralView(IDxf Dxf, String Title);
		protected abstract void DrawTitleFrontView(IDxf Dxf, String Title);
		protected abstract void DrawDxfTopView(IDxf Dxf);
		protected abstract void DrawDxfLateralView(IDxf Dxf);
		protected abstract void DrawDxfFrontView(IDxf Dxf);
		protected abstract void DrawDxfDetailingConnector(IDxf Dxf);
		protected abstract void DrawDimSetback(IDxf Dxf);
		#endregion
		
		#region Procedimentos privados que são executados quando chamados no JointTemplateDxf
		/// <summary>
		/// Each forwarder matches the signature of one template callback and is bound as a delegate
		/// in CreateDxf, so the template can reach protected or abstract members it could not call
		/// directly.
		/// </summary>
		private void POnDrawTopViewExecute(IDxf Dxf) {
			DrawDxfTopView(Dxf);
		}

		private void POnDrawLateralViewExecute(IDxf Dxf) {
			DrawDxfLateralView(Dxf);
		}
		
		private void POnDrawFrontViewExecute(IDxf Dxf) {
			DrawDxfFrontView(Dxf);
		}
		
		private void POnDrawBottomViewExecute(IDxf Dxf) {
			DrawDxfBottomView(Dxf);
		}

		private void POnDrawDetailingConnectorExecute(IDxf Dxf) {
			DrawDxfDetailingConnector(Dxf);
		}

		private void POnDrawTitleBottomViewExecute(IDxf Dxf, string Title) {
			DrawTitleBottomView(Dxf, Title);
		}

		private void POnDrawTitleFrontViewExecute(IDxf Dxf, string Title) {
			DrawTitleFrontView(Dxf, Title);
		}

		private void POnDrawTitleLateralViewExecute(IDxf Dxf, string Title) {
			DrawTitleLateralView(Dxf, Title);
		}

		private void POnDrawTitleTopViewExecute(IDxf Dxf, string Title) {
			DrawTitleTopView(Dxf, Title);
		}

		private void POnInitializeDxfExecute(IDxf Dxf) {
			InitializeDxf(Dxf);
		}

		private void POnBuilderDxfExecute(IDxf Dxf, int TabIndex) {
			BuilderDxf(Dxf, TabIndex);
		}
		/// <summary>
		/// The template passes an IDxf, but it is dropped here because FinalizeDxf takes no
		/// argument.
		/// </summary>
		private void POnFinalizeDxfExecute(IDxf mDxf){
			FinalizeDxf();
		}

		private void POnDrawDimSetbackExecute(IDxf Dxf){
			DrawDimSetback(Dxf);
		}

		/// <summary>
		/// The position getters report the values the template asks for through its callbacks,
		/// whether they come from an override or from the template's own Redirect default.
		/// </summary>
		private Double POnGetPositionBottomExecute(){
			return GetPositionBottom();
		}
		
		private Double POnGetPositionDetailingXExecute(){
			return GetPositionDetailingX();
		}
		
		private Double POnGetPositionDetailingYExecute(){
			return GetPositionDetailingY();
		}
		
		private Double POnGetPositionLeftExecute(){
			return GetPositionLeft();
		}
		
		private Double POnGetPositionRightExecute(){
			return GetPositionRight();
		}
		
		private Double POnGetPositionTopExecute(){
			return GetPositionTop();
		}
		private bool POnDxfShowFrontViewExecute(){
			return dxfShowFrontView();
		}

		private SteelFrameConnectionElements.ViewType POnGetDxfDimSetbackPositionViewExecute()
		{
			return GetDxfDimSetbackPositionView();
		}
		#endregion
		/// <summary>
		/// Must run before the template draws anything, because until these assignments are made
		/// the template has no way to call back into this joint.
		/// </summary>
		private void CreateDxf(IDxf Dxf) {
			m_jointTemplateDxfOld = new JointTemplateDXFDeprecated(Dxf);			
			m_jointTemplateDxfOld.OnDrawTopViewExecute = POnDrawTopViewExecute;
			m_jointTemplateDxfOld.OnDrawTopViewExecute = POnDrawTopViewExecute;
			m_jointTemplateDxfOld.OnDrawLateralViewExecute = POnDrawLateralViewExecute;
			m_jointTemplateDxfOld.OnDrawFrontViewExecute = POnDrawFrontViewExecute;
			m_jointTemplateDxfOld.OnDrawBottomViewExecute = POnDrawBottomViewExecute;
			m_jointTemplateDxfOld.OnDrawDetailingConnectorExecute = POnDrawDetailingConnectorExecute;
			m_jointTemplateDxfOld.OnDrawDimSetbackExecute = POnDrawDimSetbackExecute;
			m_jointTemplateDxfOld.OnDrawTitleTopViewExecute = POnDrawTitleTopViewExecute;
			m_jointTemplateDxfOld.OnDrawTitleLateralViewExecute = POnDrawTitleLateralViewExecute;
			m_jointTemplateDxfOld.OnDrawTitleFrontViewExecute = POnDrawTitleFrontViewExecute;
			m_jointTemplateDxfOld.OnDrawTitleBottomViewExecute = POnDrawTitleBottomViewExecute;
			m_jointTemplateDxfOld.OnBuilderDXFExecute = POnBuilderDxfExecute;
			m_jointTemplateDxfOld.OnInitializeDXFExecute = POnInitializeDxfExecute;
			m_jointTemplateDxfOld.OnFinalizeDXFExecute = POnFinalizeDxfExecute;
			m_jointTemplateDxfOld.OnGetPositionTopExecute = POnGetPositionTopExecute;
			m_jointTemplateDxfOld.OnGetPositionBottomExecute = POnGetPositionBottomExecute;
			m_jointTemplateDxfOld.OnGetPositionLeftExecute = POnGetPositionLeftExecute;
			m_jointTemplateDxfOld.OnGetPositionRightExecute = POnGetPositionRightExecute;
			m_jointTemplateDxfOld.OnGetPositionRightExecute = POnGetPositionRightExecute;
			m_jointTemplateDxfOld.OnGetPositionDetailingXExecute = POnGetPositionDetailingXExecute;
			m_jointTemplateDxfOld.OnGetPositionDetailingYExecute = POnGetPositionDetailingYExecute;
			m_jointTemplateDxfOld.OnDxfShowFrontViewExecute = POnDxfShowFrontViewExecute;
			m_jointTemplateDxfOld.OnGetDxfDimSetbackPositionViewExecute = POnGetDxfDimSetbackPositionViewExecute;
		}
		
		#region Procedimentos virtuais que podem ser sobrescritos
		/// <summary>
		/// Overriding replaces the template's default behaviour. The default ignores Dxf because
		/// the template already holds the IDxf it was built with and passes only TabIndex through.
		/// </summary>
		protected virtual void BuilderDxf(IDxf Dxf, int TabIndex) {
			m_jointTemplateDxfOld.BuilderDxfRedirect(TabIndex);
		}

		/// <summary>
		/// Same pattern as BuilderDxf: the default forwards only the title and leaves Dxf unused.
		/// </summary>
		protected virtual void DrawTitleBottomView(IDxf Dxf, String Title) {
			m_jointTemplateDxfOld.DrawTitleBottomViewRedirect(Title);
		}

		protected virtual void DrawDxfBottomView(IDxf Dxf) {
			m_jointTemplateDxfOld.DrawBottomViewRedirect();
		}

		#region ==== Acesso COM MAIS PROPRIEDADES
		/// <summary>
		/// The position and front-view defaults all return whatever the template's Redirect
		/// counterpart returns, so a subclass overrides only the values it needs to change.
		/// </summary>
		protected virtual Double GetPositionTop() {
			return m_jointTemplateDxfOld.GetPositionTopRedirect();
		}
		
		protected virtual Double GetPositionLeft() {
			return m_jointTemplateDxfOld.GetPositionLeftRedirect();
		}
		
		protected virtual Double GetPositionRight() {
			return m_jointTemplateDxfOld.GetPositionRightRedirect();
		}
		
		protected virtual Double GetPositionBottom() {
			return m_jointTemplateDxfOld.GetPositionBottomRedirect();
		}
		
		protected virtual Double GetPositionDetailingX() {
			return m_jointTemplateDxfOld.GetPositionDetailingXRedirect();
		}
		
		protected virtual Double GetPositionDetailingY() {
			return m_jointTemplateDxfOld.GetPositionDetailingYRedirect();
		}


		protected virtual bool dxfShowFrontView() {
			return m_jointTemplateDxfOld.DxfShowFrontViewRedirect();
		}
		protected virtual SteelFrameConnectionElements.ViewType GetDxfDimSetbackPositionView() {
			return m_jointTemplateDxfOld.GetDxfDimSetbackPositionViewRedirect();
		}
		#endregion
		#endregion
		public JointDxf() : base() { }
		/// <summary>
		/// Creates and wires a new template, then draws. Calling the template before CreateDxf
		/// would throw because the field would still be null or left over from an earlier IDxf.
		/// </summary>
		public void DrawDxf(IDxf Dxf, int Index) { 
			CreateDxf(Dxf);
			m_jointTemplateDxfOld.DrawDxf(Index);			
		}
	}
}
